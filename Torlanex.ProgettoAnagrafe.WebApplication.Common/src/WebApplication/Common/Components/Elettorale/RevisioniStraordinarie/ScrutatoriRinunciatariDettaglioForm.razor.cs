/*
 * This component lets the user confirm that one citizen is replaced by a substitute in an
 * election, and sends that replacement to the server. When it initializes, it copies the two
 * citizen codes it receives as parameters into display rows and loads their descriptions with two
 * REST GET calls. The form shows both citizens read-only, a radio pair for the type and a
 * checkbox. It writes these choices straight into Model. On submit, Save copies the parameter ids
 * into Model, runs Validate, posts to api/Albi/SetRinunciatario, and then notifies the parent
 * through SaveData and Close. Validate, Save and BuildPopUp share PopUpMessage and IsPopUpVisible:
 * the first two set them and BuildPopUp shows them in an InfoPopUp.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using System.Net.Http.Json;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie
{
    /// <summary>
    /// The render tree is written by hand in BuildRenderTree and the Build* helpers. Each builder
    /// uses its own constant sequence numbers, so Blazor's diff matches the same frames on every
    /// render.
    /// </summary>
    public class ScrutatoriRinunciatariDettaglioForm : ComponentBase
    {

        #region Private Properties

        /// <summary>
        /// The REST client, used in GetData for the two description lookups and in Save for the
        /// single POST.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        #endregion Private Properties

        #region Public Properties
        [Parameter]
        public List<SetRinunciatarioRequestDTO> OrderedData { get; set; } = new List<SetRinunciatarioRequestDTO>();

        [Parameter]
        public SetRinunciatarioRequestDTO? Selected { get; set; }

        /// <summary>
        /// Bound to the DxWindow Visible parameter. The window's VisibleChanged callback writes the
        /// new value back into this property.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// The code of the citizen being replaced. GetData copies it into Effettivo.Codice for
        /// display, and Save copies it into Model.IDCittadino. A value of 0 makes Validate reject
        /// the save.
        /// </summary>
        [Parameter]
        public int EffettivoCodice { get; set; }

        /// <summary>
        /// The code of the substitute. GetData copies it into Supplente.Codice, and Save copies it
        /// into Model.IDCittadinoSupplente. A value of 0 fails Validate, but only when IDCittadino
        /// is non-zero, because Validate stops at the first missing field.
        /// </summary>
        [Parameter]
        public int SupplenteCodice { get; set; }

        /// <summary>
        /// Copied into Model.IDElezione right before the POST. Validate does not check it, so 0 is
        /// sent as is.
        /// </summary>
        [Parameter]
        public int IDElezione { get; set; }

        /// <summary>
        /// A display-only row. GetData fills its Codice and Descrizione, and the first disabled
        /// combo box reads both.
        /// </summary>
        [Parameter]
        public CittadinoAnagrafeSimpleRowDTO Effettivo { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        [Parameter]
        public CittadinoAnagrafeSimpleRowDTO Supplente { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

        #endregion Public Properties

        #region Variabili

        private SetRinunciatarioRequestDTO Element { get; set; } = new SetRinunciatarioRequestDTO();
        /// <summary>
        /// The single request object for the whole screen. It is the EditForm model, the
        /// DxFormLayout Data and the POST body. The radios and the checkbox write into it directly,
        /// and Save fills in the three ids just before sending.
        /// </summary>
        protected SetRinunciatarioRequestDTO Model = new SetRinunciatarioRequestDTO();

        /// <summary>
        /// When true, BuildForm adds a DataAnnotationsValidator, BuildContent switches the overlay
        /// classes, and the checkbox caption gets the Required class. When false, none of these
        /// appear.
        /// </summary>
        public bool IsEditing { get; set; }
        /// <summary>
        /// Passed to the Loader in the header. GetData sets it around the two GETs and Save around
        /// the POST. Save's failure branch clears it before returning early.
        /// </summary>
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Gates whether BuildPopUp renders the InfoPopUp. Validate and Save's failure branch set
        /// it to true. Both popup callbacks set it back to false.
        /// </summary>
        public bool IsPopUpVisible { get; set; } = false;

        protected string Title = "Assegnazione Supplente";

        /// <summary>
        /// Raised only after the POST path completes, and always before Close. This lets the parent
        /// reload its data before the window is dismissed.
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Holds the text shown in the popup, and also acts as the validation result. Save stops
        /// whenever it is non-empty after Validate runs.
        /// </summary>
        public string PopUpMessage { get; set; } = "";

        #endregion Variabili

        #region Eventi

        /// <summary>
        /// Parameters are already assigned when this runs, so GetData sees the codes the parent
        /// passed in.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await this.GetData();
        }

        /// <summary>
        /// Wired to DxFormLayout ItemUpdating. CustomUtils.OnItemUpdating returns the model with
        /// the changed field applied. The result is assigned back to Model, which may be a
        /// different instance, and the form is then re-rendered.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(this.Model, pair);
            StateHasChanged();
        }

		/// <summary>
		/// Shared by the header back button and the cancel button. It starts the parent's Close
		/// callback without awaiting it.
		/// </summary>
		public void CloseModal()
        {
            this.Close.InvokeAsync();
        }

        /// <summary>
        /// Runs from EditForm OnValidSubmit. The ids are copied from the parameters before
        /// Validate, so the check sees the current codes and not whatever the form left in Model.
        /// </summary>
        public async Task Save(EditContext context)
        {
            Model.IDCittadino = EffettivoCodice;
            Model.IDCittadinoSupplente = SupplenteCodice;
            Model.IDElezione = IDElezione;
			// Validate clears PopUpMessage first. Otherwise a message left from an earlier failed
			// attempt would block this save.
			Validate();
			if (!string.IsNullOrEmpty(PopUpMessage)) { return; }
			IsLoading = true;
			try
			{
				// The server reports failure through Eseguito rather than through an exception.
				// CodaMessaggi carries the text that is shown to the user.
				ResponseInfoDTO? response = await Apis.Post<SetRinunciatarioRequestDTO, ResponseInfoDTO>("api/Albi/SetRinunciatario", Model);
				// Only a non-null response with Eseguito false keeps the window open. For example,
				// Eseguito = false with a message shows that message, resets IsLoading and
				// returns, so neither SaveData nor Close fires. A null response falls through to
				// the closing steps.
				if (response is not null && !response.Eseguito)
				{
					PopUpMessage = response.CodaMessaggi;
					IsPopUpVisible = true;
					IsLoading = false;
					return;
				}
			}
			catch (Exception ex) 
			{ }
			// Reached after a successful response, after a null response, and after any exception
			// caught above. In each of these cases the parent is notified and the window closes.
			IsLoading = false;
			await this.SaveData.InvokeAsync();
			await this.Close.InvokeAsync();
		}
		/// <summary>
		/// Checks the two citizen ids in order and reports only the first one that is missing. For
		/// example, if both are 0, the message names only IDCittadino, using its display name from
		/// CustomUtils.GetDisplayName. A later attempt then reports IDCittadinoSupplente if it is
		/// still 0.
		/// </summary>
		public void Validate()
		{
			string elementoMancante = "";
			PopUpMessage = "";
			if (Model.IDCittadino == 0)
				elementoMancante = CustomUtils.GetDisplayName<SetRinunciatarioRequestDTO>(nameof(Model.IDCittadino));
			else if (Model.IDCittadinoSupplente == 0)
				elementoMancante = CustomUtils.GetDisplayName<SetRinunciatarioRequestDTO>(nameof(Model.IDCittadinoSupplente));

			if (!string.IsNullOrEmpty(elementoMancante))
			{
				// Builds the message from the display name, not from the property name, so the
				// popup matches the form captions.
				PopUpMessage = $"il campo {elementoMancante} è obbligatorio!";
				IsPopUpVisible = true;
			}
		}
		/// <summary>
		/// Prepares the display rows and sets the default type. It then fetches the descriptions
		/// one after the other, each a separate await.
		/// </summary>
		private async Task GetData()
		{
			Effettivo.Codice = EffettivoCodice;
			Supplente.Codice = SupplenteCodice;
			// Sets Rinuncia as the default radio choice, so the form opens with a type already
			// selected.
			Model.Rinunciatario = TipoRinunciatario.Rinuncia;

			IsLoading = true;
            
            // The codes are sent as they are, including 0, and the returned strings are used
            // directly as combo box text.
            string itemDesc = await Apis.GetString($"{"/api/CittadiniAnagrafe"}/Descrizione/{Effettivo.Codice}");
            string itemErr = await Apis.GetString($"{"/api/CittadiniAnagrafe"}/Descrizione/{Supplente.Codice}");

			IsLoading = false;

			Effettivo.Descrizione = itemDesc;
			Supplente.Descrizione = itemErr;

			// Needed because GetData also changes state outside the framework's own event
			// handling. This call re-renders with the loaded descriptions and the cleared loader.
			StateHasChanged();
		}
		#endregion Eventi

        #region Layout

        /// <summary>
        /// Builds a full-width window, sized from the top offset, with header and footer turned
        /// off. Its content is a three-row grid: header, form content, and an empty footer row.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(0);
                window.AddComponentParameter(1, "CssClass", "DetailView");
                window.AddComponentParameter(2, "RowSpacing", "20px");
                // The first two rows size to their content. The third takes whatever height is
                // left (minmax(0, 1fr)).
                window.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(0);
                    rows.AddComponentParameter(1, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(2);
                    rows.AddComponentParameter(3, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(4);
                    rows.AddComponentParameter(5, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                window.AddComponentParameter(4, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(0);
                    items.AddComponentParameter(1, "Row", 0);
                    items.AddComponentParameter(2, "Template", (RenderFragment)BuildHeader);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(3);
                    items.AddComponentParameter(4, "Row", 1);
                    items.AddComponentParameter(5, "Template", (RenderFragment)BuildContent);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(6);
                    items.AddComponentParameter(7, "Row", 2);
                    items.AddComponentParameter(8, "Area", "footer");
                    items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                    // The footer cell is placed in the grid but renders nothing.
                    items.AddComponentParameter(10, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the loading indicator, the back button wired to CloseModal, and the
        /// DetailViewHeader. IsNew is always true here.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "IsNew", true);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three columns: two fixed 150px side columns around a flexible middle one. The
        /// left cell is empty, the middle one holds the form, and the right one hosts the popup.
        /// </summary>
        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddComponentParameter(1, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddComponentParameter(5, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(4, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(9, "Template", (RenderFragment)(content =>
                {
                    content.OpenElement(0, "div");
                    // Both overlay classes follow IsEditing. When it is false the backdrop gets
                    // "hidden" and the container gets no extra class.
                    content.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                    content.CloseElement();

                    content.OpenElement(2, "div");
                    content.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                    content.OpenComponent<EditForm>(4);
                    // EditForm calls Save only when its validation passes. Because the
                    // DataAnnotationsValidator exists only while IsEditing, Validate is the only
                    // required-field check otherwise.
                    content.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                    content.AddComponentParameter(6, "Model", Model);
                    // The EditContext argument is not used; the fields are built by BuildForm.
                    content.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => form => BuildForm(form)));
                    content.CloseComponent();
                    content.CloseElement();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(14, "Template", (RenderFragment)BuildPopUp);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the four fields and the buttons inside a DxFormLayout bound to Model. Edits reach
        /// Model through ItemUpdating and the explicit change callbacks below.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(0);
                layout.AddComponentParameter(1, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(2, "Field", nameof(Model.IDCittadino));
                layout.AddComponentParameter(3, "ColSpanMd", 6);
                layout.AddComponentParameter(4, "CaptionCssClass", "Required");
                layout.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<SetRinunciatarioRequestDTO>(nameof(Model.IDCittadino)) + " *");
                layout.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<CittadinoAnagrafeComboBox>(0);
                    // The combo box is disabled, so the citizen can't be changed here. It shows
                    // the code from the parameter and the description loaded in GetData.
                    item.AddComponentParameter(1, "BindedValue", (int?)Effettivo.Codice);
                    item.AddComponentParameter(2, "BindedText", Effettivo.Descrizione);
                    item.AddComponentParameter(3, "IsEnabled", false);
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutGroup>(7);
                layout.AddComponentParameter(8, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(9, "CaptionPosition", CaptionPosition.Horizontal);
                layout.AddComponentParameter(10, "CaptionCssClass", "FormItemCaption");
                layout.AddComponentParameter(11, "Caption", "Tipo");
                layout.AddComponentParameter(12, "ColSpanMd", 6);
                layout.AddComponentParameter(13, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<DxFormLayoutItem>(0);
                    group.AddComponentParameter(1, "CssClass", "FormItemCaption");
                    group.AddComponentParameter(2, "ColSpanMd", 12);
                    group.AddComponentParameter(3, "Field", nameof(Model.Rinunciatario));
                    group.AddComponentParameter(4, "ChildContent", (RenderFragment<object>)(context => item =>
                    {
                        BuildRadio(item, 0, TipoRinunciatario.Rinuncia, "Rinuncia");
                        // Each radio gets its own region sequence, 0 and 1. This lets both reuse
                        // the same inner sequence numbers inside BuildRadio.
                        BuildRadio(item, 1, TipoRinunciatario.MancantaPresentazione, "Mancata Presentazione al Seggio");
                    }));
                    group.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(14);
                layout.AddComponentParameter(15, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(16, "Field", nameof(Model.IDCittadinoSupplente));
                layout.AddComponentParameter(17, "ColSpanMd", 6);
                layout.AddComponentParameter(18, "CaptionCssClass", "Required");
                layout.AddComponentParameter(19, "Caption", CustomUtils.GetDisplayName<SetRinunciatarioRequestDTO>(nameof(Model.IDCittadinoSupplente)) + " *");
                layout.AddComponentParameter(20, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<CittadinoAnagrafeComboBox>(0);
                    item.AddComponentParameter(1, "BindedValue", (int?)Supplente.Codice);
                    item.AddComponentParameter(2, "BindedText", Supplente.Descrizione);
                    item.AddComponentParameter(3, "IsEnabled", false);
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(21);
                layout.AddComponentParameter(22, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(23, "Field", nameof(Model.RinunciatarioGiustificato));
                layout.AddComponentParameter(24, "ColSpanMd", 6);
                layout.AddComponentParameter(25, "CaptionPosition", CaptionPosition.Vertical);
                // The Required caption class on the checkbox depends on IsEditing, not on any
                // check made by Validate.
                layout.AddComponentParameter(26, "CaptionCssClass", IsEditing ? "Required" : "");
                layout.AddComponentParameter(27, "Caption", CustomUtils.GetDisplayName<SetRinunciatarioRequestDTO>(nameof(Model.RinunciatarioGiustificato)) ?? "");
                layout.AddComponentParameter(28, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(0);
                    item.AddComponentParameter(1, "Enabled", true);
                    item.AddComponentParameter(2, "InputId", "rinuciatarioGiustificato");
                    item.AddComponentParameter(3, "Checked", Model.RinunciatarioGiustificato);
                    // Writes the checkbox value straight into Model. CheckedExpression points at
                    // the same property so validation messages can attach to it.
                    item.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { Model.RinunciatarioGiustificato = value; }));
                    item.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.RinunciatarioGiustificato));
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<CancelConfirmButtons>(29);
                layout.AddComponentParameter(30, "SubmitOnClick", true);
                layout.AddComponentParameter(31, "ConfirmButtonText", "Ok");
                layout.AddComponentParameter(32, "FirstButtonVisible", true);
                layout.AddComponentParameter(33, "SecondButtonVisible", true);
                // Cancel follows the same path as the back button: it only raises Close, with no
                // save and no SaveData.
                layout.AddComponentParameter(34, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one radio of the group. Both radios share GroupName and read GroupValue from
        /// Model.Rinunciatario. Picking one writes the choice into Model, and the next render marks
        /// that radio as checked. OpenRegion makes the inner sequence numbers 0 to 6 local, so
        /// calling this twice does not produce duplicate sequences.
        /// </summary>
        private void BuildRadio(RenderTreeBuilder builder, int sequence, TipoRinunciatario value, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxRadio<TipoRinunciatario>>(0);
            builder.AddComponentParameter(1, "GroupName", "tipoRinunciatario");
            builder.AddComponentParameter(2, "Value", value);
            builder.AddComponentParameter(3, "GroupValue", Model.Rinunciatario);
            builder.AddComponentParameter(4, "GroupValueChanged", EventCallback.Factory.Create<TipoRinunciatario>(this, (TipoRinunciatario selected) => { Model.Rinunciatario = selected; }));
            builder.AddComponentParameter(5, "GroupValueExpression", (Expression<Func<TipoRinunciatario>>)(() => Model.Rinunciatario));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(label => label.AddContent(0, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The popup is added to the tree only while IsPopUpVisible is true. Both Confirm and
        /// PopUpClosed clear the flag, and the re-render triggered by the callback then removes it.
        /// </summary>
        private void BuildPopUp(RenderTreeBuilder builder)
        {
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(0);
                builder.AddComponentParameter(1, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(2, "Text", PopUpMessage);
                builder.AddComponentParameter(3, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.AddComponentParameter(4, "PopUpClosed", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        #endregion Layout
	}
}

/*
 * Shows a full-window Blazor editor for one electoral card: it loads the card from the REST API
 * when a card number is given, switches between read-only and editing, and saves by PUT for a
 * loaded card or POST for a new one. The render tree is built by hand: a window holds a grid of
 * header, body and an empty footer, and the body puts previous and next arrows around the edit
 * form. Element keeps the values as loaded, while Model holds the values being edited and is bound
 * to every editor. The arrows move through OrderedData by rewriting Selected.NrTessera and calling
 * GetData again.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Tessere.ManutenzionTessere
{
    /// <summary>
    /// Component with no markup file: BuildRenderTree and its helper methods produce all output,
    /// and they read IsEditing, IsLoading, Model and the selection fields on each render.
    /// </summary>
    public class ManutenzioneTessereForm : ComponentBase
    {
        /// <summary>
        /// REST client used for every load and save in this component.
        /// </summary>
        [Inject]
        RestAPI Apis { get; set; }
        /// <summary>
        /// When this is non-null with a non-empty NrTessera, the card is loaded on init. Navigate
        /// writes NrTessera on this same object, so the instance the parent passed in is changed as
        /// well.
        /// </summary>
        [Parameter]
        public ElettoraleTesseraDTO? Selected { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public int ID { get; set; }
        /// <summary>
        /// Rows the previous and next arrows step through, matched to the current card by the text
        /// form of NrTessera.
        /// </summary>
        [Parameter]
        public List<ElettoraliTessereRowDTO> OrderedData { get; set; } = new List<ElettoraliTessereRowDTO>();
        /// <summary>
        /// Values as last loaded by GetData. A non-blank Codice here marks an existing card: it
        /// selects PUT in Save and locks the Codice textbox.
        /// </summary>
        private UpdateTessereDTO Element { get; set; } = new UpdateTessereDTO();
        /// <summary>
        /// Edited values, bound to the EditForm and every editor. When Codice is null, the confirm
        /// button keeps its default text; when it is blank, the header is told the card is new.
        /// </summary>
        protected UpdateTessereDTO Model = new UpdateTessereDTO();
        /// <summary>
        /// False for a loaded card until HandleEdit is called, and true from the start for a new
        /// one. It enables the editors, adds the validator and the required captions, and shows the
        /// overlay classes.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        protected string Title = "Manutenzione Tessere";
        public CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// Stays null for a new card until a status is picked, and GetData fills it from the status
        /// lookup.
        /// </summary>
        public StatusTessereRowDTO SelectedStatusTessera { get; set; }

        /// <summary>
        /// This runs once per component instance, so the card is loaded only here and in Navigate.
        /// A later change to the Selected parameter alone does not load it again.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && !string.IsNullOrEmpty(Selected.NrTessera))
            {
                await GetData();
            }
            else
            {
                // With no card number there is nothing to load, so the form opens straight into
                // editing for a new card.
                IsEditing = true;
            }

        }

        /// <summary>
        /// Receives a field change from the form layout, merges it into Model through CustomUtils
        /// and re-renders so the other editors see it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            // The callback task is not awaited, so this returns before the parent has handled the
            // close.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Serves both as the header's edit toggle and as the Cancel button action. The first call
        /// enters editing. While editing, a loaded card gets its loaded values back and returns to
        /// read-only, and a new card closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && !string.IsNullOrEmpty(Selected.NrTessera))
                {
                    // Fields are copied into the current Model instead of replacing it, so the
                    // EditForm keeps the same model instance after a cancel.
                    Model.Codice = Element.Codice;
                    Model.Duplicato = Element.Duplicato;
                    Model.Status = Element.Status;
                    Model.IDCittadino = Element.IDCittadino;
                    Model.DataEmissione = Element.DataEmissione;
                    IsEditing = false;
                }
                else
                {
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }

        /// <summary>
        /// EditForm calls this only on valid submit. While editing, the DataAnnotationsValidator is
        /// present, so Model has passed its annotation rules by then.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // The PUT is sent only when a card was loaded, that is, when Element carries a card
            // number; a new card is created with POST. In both cases the parent's SaveData and
            // Close callbacks still run afterwards.
            if(!string.IsNullOrWhiteSpace(Element.Codice))
            {
                await Apis.Put<UpdateTessereDTO, ResponseInfoDTO>("api/ElettoraliTessere/UpdateTessere", Model);
            }
            else
            {
                await Apis.Post<UpdateTessereDTO, ResponseInfoDTO>("api/ElettoraliTessere", Model);
            }
            // SaveData runs before Close, so the parent reacts to the save while this form is
            // still open, and the window closes afterwards.
            IsLoading = false;
            await SaveData.InvokeAsync();
           
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Used by OnInitializedAsync and Navigate. It fetches the card by Selected.NrTessera and
        /// builds Element from it. It then fills the citizen and status selections that the combo
        /// boxes show, copies Element into a fresh Model and sets the title, turning IsLoading on
        /// for the duration.
        /// </summary>
        private async Task GetData()
        {
            IsLoading= true;
            var tessera = await Apis.Get<ElettoraleTesseraDTO>($"api/ElettoraliTessere/{Selected.NrTessera}");
            Element = new UpdateTessereDTO
            {
                Codice = tessera.NrTessera,
                Duplicato = tessera.Duplicato,
                Status = tessera.Status,
                DataEmissione = tessera.DataEmissione ?? default,
                IDCittadino = tessera?.IDCittadino ?? default
            };
            await Apis.Get<ElettoraleTesseraDTO>($"/api/CittadiniAnagrafe/{tessera.IDCittadino}");
            // The citizen combo box needs a display text as well as the id, so the description is
            // fetched as a plain string and paired with IDCittadino.
            var descrizioneCittadino = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{tessera.IDCittadino}");
            SelectedCittadino.Codice = tessera?.IDCittadino ?? default;
            SelectedCittadino.Descrizione = descrizioneCittadino;
            // Only the status code is stored on the card, so the status record is fetched to get
            // the description the status combo box displays.
            var statusTesseraItem = await Apis.Get<StatusTesseraDTO>($"api/StatusTessere/{tessera.Status}") ?? new StatusTesseraDTO();
            if (statusTesseraItem != null)
            {
                SelectedStatusTessera = new StatusTessereRowDTO
                {
                    Codice = statusTesseraItem.Codice,
                    Descrizione = statusTesseraItem.Descrizione
                };
            }
            // Model gets its own copy of the same values, so edits made through Model leave
            // Element as loaded and HandleEdit can restore them.
            Model = new UpdateTessereDTO
            {
                Codice = Element.Codice,
                Duplicato = Element.Duplicato,
                Status = Element.Status,
                DataEmissione = Element.DataEmissione,
                IDCittadino = Element.IDCittadino
            };
            // For example, a card whose code is "123" gets the title "Manutenzione Tessera
            // Nr.123".
            Title = "Manutenzione Tessera Nr." + Model.Codice;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Called by the citizen combo box. A chosen row becomes the selection and its Codice
        /// becomes Model.IDCittadino. A null row, as when the box is cleared, resets the selection
        /// to an empty row and sets IDCittadino to 0.
        /// </summary>
        public async Task HandleSelectedCittadino(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            if(cittadino != null)
            {
                SelectedCittadino = cittadino;
                Model.IDCittadino =   SelectedCittadino.Codice; 
            }
            else
            {
                SelectedCittadino = new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CittadinoAnagrafeSimpleRowDTO();
                Model.IDCittadino = 0;
            }
           
        }

        /// <summary>
        /// A null status clears both the selection and Model.Status.
        /// </summary>
        private void OnSelectStatusTessera(StatusTessereRowDTO? status)
        {
            SelectedStatusTessera = status;
            Model.Status = status?.Codice;
        }

        /// <summary>
        /// IsLast and IsFirst compare with the text form of NrTessera. They throw if OrderedData is
        /// empty, which is why BuildNavigation checks Count first. A new card opened without a
        /// Selected card counts as both first and last, so no arrow is drawn.
        /// </summary>
        protected bool IsLast()
        {
            return Selected == null || OrderedData.Last().NrTessera.ToString() == Selected.NrTessera;
        }

        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().NrTessera.ToString() == Selected.NrTessera;
        }

        /// <summary>
        /// Example: the rows hold card numbers 10, 20 and 30 and the current card is "20". NEXT
        /// gives index 2, so "30" is loaded, and PREV gives index 0. The arrows are hidden at
        /// either end through IsFirst and IsLast, and IsEditing is left as it was.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            // The position is found by comparing the row number, converted to text, with the card
            // number of the current card. If no row matches, as for a new card, FindIndex returns
            // -1 and navigation does nothing.
            int currentIndex = OrderedData.FindIndex(d => d.NrTessera.ToString() == Selected.NrTessera);
            if (currentIndex < 0)
                return;
            int newIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
            // This changes the shared Selected object, so GetData and the first/last checks see
            // the new card.
            Selected.NrTessera = OrderedData[newIndex].NrTessera.ToString();
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// The root is a full-width window with the window's own header and footer turned off,
        /// placed 72px down. Its content is BuildWindowContent. VisibleChanged writes the window's
        /// visibility into IsVisible on this component.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three grid rows: the header and the body size to their content, and the footer row fills
        /// the remaining height with an empty template.
        /// </summary>
        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, "auto");
                AddGridRow(rows, "auto");
                AddGridRow(rows, "minmax(0, 1fr)");
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddAttribute(4, "Row", 1);
                items.AddAttribute(5, "Template", (RenderFragment)BuildBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddAttribute(7, "Row", 2);
                items.AddAttribute(8, "Area", "footer");
                items.AddAttribute(9, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(10, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one row definition with the given CSS height, such as "auto" or "minmax(0, 1fr)".
        /// </summary>
        private static void AddGridRow(RenderTreeBuilder builder, string height)
        {
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddAttribute(1, "Height", height);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds one column definition with the given CSS width, such as "150px".
        /// </summary>
        private static void AddGridColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the loading indicator driven by IsLoading, a back button that closes the window,
        /// and the detail header. The header's edit action is HandleEdit, and it is told the card
        /// is new while Model.Codice is blank.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            builder.AddAttribute(10, "IsNew", string.IsNullOrWhiteSpace(Model.Codice));
            builder.CloseComponent();
        }

        /// <summary>
        /// One row split into three columns: a 150px previous arrow, the edit area taking the rest
        /// of the width, and a 150px next arrow.
        /// </summary>
        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows => AddGridRow(rows, "minmax(0, 1fr)")));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, "150px");
                AddGridColumn(columns, "minmax(0,1fr)");
                AddGridColumn(columns, "150px");
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", (RenderFragment)(nav => BuildNavigation(nav, NavigationEnum.PREV)));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)BuildEditArea);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)(nav => BuildNavigation(nav, NavigationEnum.NEXT)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders nothing when OrderedData is empty, which keeps IsFirst and IsLast from running
        /// on an empty list. With a single row, that row is both first and last, so both arrows get
        /// Show false.
        /// </summary>
        private void BuildNavigation(RenderTreeBuilder builder, NavigationEnum nav)
        {
            if (OrderedData.Count > 0)
            {
                bool isNext = nav == NavigationEnum.NEXT;
                builder.OpenComponent<DetailViewNavigation>(0);
                builder.AddAttribute(1, "Show", isNext ? !IsLast() : !IsFirst());
                builder.AddAttribute(2, "NavEnum", nav);
                builder.AddAttribute(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddAttribute(4, "CssClass", isNext ? "next-record-button" : "previous-record-button");
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The backdrop and the container switch CSS classes with IsEditing to show the editing
        /// overlay. The form inside binds Model and submits through Save.
        /// </summary>
        private void BuildEditArea(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            builder.AddAttribute(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(6, "Model", Model);
            // The EditContext argument goes unused, and BuildForm draws the content from the
            // component's own fields.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildForm));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The validator is added only while editing, so read-only mode attaches no data-annotation
        /// rules and shows no messages.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(1);
            builder.AddAttribute(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(3, "CssClass", "w-100");
            builder.AddAttribute(4, "Data", Model);
            // Field changes reported by the form layout go through OnItemUpdating into Model.
            builder.AddAttribute(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Appends an asterisk while editing. For "Codice" it gives the display name followed by "
        /// *" while editing and by a single space otherwise.
        /// </summary>
        private string RequiredCaption(string field)
        {
            return CustomUtils.GetDisplayName<UpdateTessereDTO>(field) + " " + (IsEditing ? "*" : "");
        }

        /// <summary>
        /// Wraps an editor fragment in a form layout item. The item's context object is ignored,
        /// and the "Required" caption class is applied only while editing.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, string field, int colSpanMd, string caption, RenderFragment editor)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", field);
            builder.AddAttribute(3, "ColSpanMd", colSpanMd);
            builder.AddAttribute(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => editor));
            builder.CloseComponent();
        }

        /// <summary>
        /// Four of the five fields use the required-style caption. Duplicato uses its plain display
        /// name, or an empty string when there is none.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            AddFormItem(builder, "Codice", 6, RequiredCaption("Codice"), BuildCodiceEditor);
            AddFormItem(builder, "Duplicato", 2, CustomUtils.GetDisplayName<UpdateTessereDTO>("Duplicato") ?? "", BuildDuplicatoEditor);
            AddFormItem(builder, "Status", 8, RequiredCaption("Status"), BuildStatusEditor);
            AddFormItem(builder, "DataEmissione", 2, RequiredCaption("DataEmissione"), BuildDataEmissioneEditor);
            AddFormItem(builder, "IDCittadino", 12, RequiredCaption("IDCittadino"), BuildCittadinoEditor);

            builder.OpenComponent<CancelConfirmButtons>(10);
            builder.AddAttribute(11, "SubmitOnClick", true);
            // Null adds no attributes, so the button keeps its default text while Model.Codice is
            // null. Once a code is set, either by loading or by typing one into a new card, the
            // text becomes "Salva Modifiche".
            builder.AddMultipleAttributes(12, Model.Codice == null
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddAttribute(13, "FirstButtonVisible", IsEditing);
            builder.AddAttribute(14, "SecondButtonVisible", IsEditing);
            // Cancel reuses HandleEdit, so it restores the loaded values for an existing card and
            // closes the window for a new one.
            builder.AddAttribute(15, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// The card number can be typed only while editing a card with no loaded code. A loaded
        /// card's number stays fixed, and it is the one the PUT in Save sends.
        /// </summary>
        private void BuildCodiceEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddAttribute(1, "NullText", "");
            builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            builder.AddAttribute(3, "Enabled", IsEditing && string.IsNullOrEmpty(Element?.Codice));
            builder.AddAttribute(4, "InputId", "manutenzioneTessereCodice");
            builder.AddAttribute(5, "Text", Model.Codice);
            builder.AddAttribute(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
            builder.AddAttribute(7, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(8);
            builder.AddAttribute(9, "For", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();
        }

        /// <summary>
        /// Checkbox bound two-way to Model.Duplicato, enabled only while editing.
        /// </summary>
        private void BuildDuplicatoEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddAttribute(1, "Enabled", IsEditing);
            builder.AddAttribute(2, "InputId", "manutenzioneTessereDuplicato");
            builder.AddAttribute(3, "Checked", Model.Duplicato);
            builder.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.Duplicato = value));
            builder.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Duplicato));
            builder.CloseComponent();
        }

        /// <summary>
        /// The status combo box shows SelectedStatusTessera and reports picks to
        /// OnSelectStatusTessera, which also sets Model.Status. The validation message underneath
        /// is tied to Model.Status.
        /// </summary>
        private void BuildStatusEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StatusTessereElettoraliComboBox>(0);
            builder.AddAttribute(1, "IsEnabled", IsEditing);
            builder.AddAttribute(2, "SelectedStatusTessera", SelectedStatusTessera);
            builder.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<StatusTessereRowDTO>(this, OnSelectStatusTessera));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(4);
            builder.AddAttribute(5, "For", (Expression<Func<string>>)(() => Model.Status));
            builder.CloseComponent();
        }

        /// <summary>
        /// Date editor bound to Model.DataEmissione, enabled only while editing.
        /// </summary>
        private void BuildDataEmissioneEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxDateEdit<DateTime>>(0);
            builder.AddAttribute(1, "ShowValidationIcon", false);
            builder.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args =>
            {
                // The calendar disables any date before the year 1800.
                args.IsDisabled = args.Date.Year < 1800;
            }));
            builder.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "Enabled", IsEditing);
            builder.AddAttribute(6, "InputId", "dataCarico");
            builder.AddAttribute(7, "Date", Model.DataEmissione);
            builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataEmissione = value));
            builder.AddAttribute(9, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataEmissione));
            builder.CloseComponent();
        }

        /// <summary>
        /// The citizen combo box shows SelectedCittadino's id and description and reports picks to
        /// HandleSelectedCittadino. The validation message is tied to Model.IDCittadino, which that
        /// handler keeps in step with the selection.
        /// </summary>
        private void BuildCittadinoEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CittadinoAnagrafeComboBox>(0);
            builder.AddAttribute(1, "BindedValue", (int?)SelectedCittadino.Codice);
            builder.AddAttribute(2, "BindedText", SelectedCittadino.Descrizione);
            builder.AddAttribute(3, "InputId", "cittadinoSimpleCombobox");
            builder.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
            builder.AddAttribute(5, "IsEnabled", IsEditing);
            builder.AddAttribute(6, "CustomCss", "margin: 0 6px");
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<int>>(7);
            builder.AddAttribute(8, "For", (Expression<Func<int>>)(() => Model.IDCittadino));
            builder.CloseComponent();
        }
    }
}

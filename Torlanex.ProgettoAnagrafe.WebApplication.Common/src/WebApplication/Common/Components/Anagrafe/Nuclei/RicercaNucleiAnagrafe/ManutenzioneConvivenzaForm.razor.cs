/*
 * Shows a full-width window for editing the Denominazione of the convivenza tied to one nucleo. It
 * loads the record by IDNucleo when the component initializes and saves it back with a PUT. The
 * render tree is built by hand: BuildRenderTree opens the window, RenderLayout splits it into
 * header, content and popup rows, RenderForm and RenderFormLayout build the edit form, and
 * RenderPopUp draws messages. Model is the shared state: GetData replaces it, the editors and
 * OnItemUpdating write into it, and Save checks it and sends it. The parent learns the outcome
 * through SaveData and Close, and Close carries true only after a successful save.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DatiConvivenzeDTO = Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Nuclei.RicercaNucleiAnagrafe
{
    public class ManutenzioneConvivenzaForm : ComponentBase
    {
        /// <summary>
        /// REST client used for the GET and the PUT against the /api/Nuclei/Convivenza route.
        /// </summary>
        [Inject]
        private Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Key of the nucleo to load. When it is 0, nothing is fetched and the form starts from an
        /// empty Model.
        /// </summary>
        [Parameter]
        public int IDNucleo { get; set; }

        /// <summary>
        /// Passed to the window as Visible; the window's VisibleChanged writes the new value back
        /// here.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Raised after a PUT that returns a result, just before Close(true).
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }

        /// <summary>
        /// Raised with false from the back button, the cancel button and untitled popups, and with
        /// true after a successful save.
        /// </summary>
        [Parameter]
        public EventCallback<bool> Close { get; set; }

        /// <summary>
        /// Object bound to the form and sent by Save. GetData and OnItemUpdating replace it as a
        /// whole, and the editors read it again at each render.
        /// </summary>
        protected DatiConvivenzeDTO Model = new DatiConvivenzeDTO();

        /// <summary>
        /// Header caption, also used as the popup title whenever PopUpTitle is empty.
        /// </summary>
        protected string Title = "Manutenzione Convivenza";

        /// <summary>
        /// Drives the Loader in the header and stays true while the GET or the PUT is pending.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Separate object holding only the IDNucleo and Denominazione that were loaded, so later
        /// edits to Model do not change it.
        /// </summary>
        public DatiConvivenzeDTO Element { get; set; } = new DatiConvivenzeDTO();

        /// <summary>
        /// Popup state. An empty PopUpTitle marks an error whose dismissal closes the whole window,
        /// while a set title only hides the popup.
        /// </summary>
        public bool IsPopUpVisible { get; set; } = false;
        public string PopUpMessage { get; set; }
        public string PopUpTitle { get; set; }

        /// <summary>
        /// Blazor renders once at the first await here, so the loader switched on inside GetData is
        /// visible while the request runs.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (IDNucleo != 0)
            {
                await GetData();
            }

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Handles DxFormLayout's ItemUpdating, where the pair holds a field name and its new
        /// value. The object returned by CustomUtils becomes Model, and StateHasChanged redraws the
        /// editors bound to it.
        /// </summary>
        void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Reports false so the parent knows nothing was saved.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync(false);
        }

        /// <summary>
        /// Runs from the EditForm's OnValidSubmit. A null or empty Denominazione stops before any
        /// request and raises a titled warning, so closing it keeps the form open. A null PUT
        /// result raises an untitled message, which closes the window once dismissed. On success,
        /// SaveData runs before Close(true) so the parent can react before the window goes.
        /// </summary>
        public async Task Save(EditContext context)
        {
            if (string.IsNullOrEmpty(Model.Denominazione))
            {
                PopUpTitle = "Attenzione";
                PopUpMessage = "Il campo Denominazione è obbligatorio!";
                IsPopUpVisible = true;
                return;
            }
            // The event handler re-renders at its first await, so the loader shows during the PUT.
            IsLoading = true;
            var result = await Apis.Put<DatiConvivenzeDTO, DatiConvivenzeDTO>("/api/Nuclei/Convivenza",
                Model);
            if (result == null)
            {
                PopUpMessage = "Errore aggiornando i dati";
                IsPopUpVisible = true;
                IsLoading = false;
            }
            else
            {
                IsLoading = false;
                await SaveData.InvokeAsync();
                await Close.InvokeAsync(true);
            }

        }
        /// <summary>
        /// Builds the URL by appending the key, e.g. IDNucleo 15 gives "/api/Nuclei/Convivenza/15".
        /// A returned IDNucleo of 0 counts as not found: Model keeps its empty value and an
        /// untitled popup is raised, whose dismissal closes the window.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            var convivenza =
                await Apis.Get<DatiConvivenzeDTO>($"{"/api/Nuclei/Convivenza"}/{IDNucleo}");
            if (convivenza.IDNucleo != 0)
            {
                Element = new DatiConvivenzeDTO
                {
                    IDNucleo = convivenza.IDNucleo,
                    Denominazione = convivenza.Denominazione
                };
                Model = convivenza;
            }
            else
            {
                PopUpMessage = "Dati Nucleo non trovati";
                IsPopUpVisible = true;
                
            }
            IsLoading = false;
            // The data arrives after the first render, so a new render is requested explicitly.
            this.StateHasChanged();
        }
        /// <summary>
        /// Used for untitled popups: it clears the popup state and reports Close(false), closing
        /// the window along with the message.
        /// </summary>
        public void ClosePopUp()
        {
            PopUpTitle = string.Empty;
            IsPopUpVisible = false;
            Close.InvokeAsync(false);
        }

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer can diff trees. Each nested
        /// RenderFragment gets its own builder and starts again at 0. The window's own header and
        /// footer are hidden, and RenderLayout supplies the header instead.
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
            // Keeps IsVisible in step when the window changes its own visibility.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", new RenderFragment(RenderLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// The first two rows size to their content and the last one takes the remaining height.
        /// Items in rows 0, 1 and 2 hold the header, the form area and the popup.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", new RenderFragment(RenderHeader));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddAttribute(4, "Row", 1);
                items.AddAttribute(5, "Template", new RenderFragment(RenderContent));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddAttribute(7, "Row", 2);
                items.AddAttribute(8, "Area", "footer");
                items.AddAttribute(9, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(10, "Template", new RenderFragment(RenderPopUp));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The three components share one builder, so their sequence numbers run on from 0 to 9.
        /// The back button goes through CloseModal, and the header is always passed IsNew as true.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "IsNew", true);
            builder.CloseComponent();
        }

        /// <summary>
        /// The three columns are 150px, flexible and 150px wide. Column 0 stays empty as a margin,
        /// the form sits in column 1, and column 2 gets an empty navigation fragment.
        /// </summary>
        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Columns", new RenderFragment(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(3, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 1);
                items.AddAttribute(3, "CssClass", "DetailViewModelContent");
                items.AddAttribute(4, "Template", new RenderFragment(RenderForm));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 2);
                items.AddAttribute(8, "CssClass", "DetailViewNavigation");
                items.AddAttribute(9, "Template", new RenderFragment(navigation => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The child content ignores the EditContext it receives and returns RenderFormLayout, so
        /// the fields read Model directly.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(2, "Model", Model);
            builder.AddAttribute(3, "ChildContent", new RenderFragment<EditContext>(editContext => RenderFormLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each editor binds straight to Model, while Data and ItemUpdating also let the layout
        /// report changes through OnItemUpdating.
        /// </summary>
        private void RenderFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "CssClass", "w-100");
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(5, "ChildContent", new RenderFragment(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(0);
                layout.AddAttribute(1, "CssClass", "FormItemCaption");
                layout.AddAttribute(2, "Field", "IDNucleo");
                layout.AddAttribute(3, "ColSpanMd", 4);
                layout.AddAttribute(4, "Caption", "Codice *");
                layout.AddAttribute(5, "ChildContent", new RenderFragment<object>(context => input =>
                {
                    // Disabled, so the user cannot change the code. Save sends the IDNucleo that
                    // GetData loaded, or 0 if nothing was loaded.
                    input.OpenComponent<DxMaskedInput<int>>(0);
                    input.AddAttribute(1, "CssClass", "");
                    input.AddAttribute(2, "Enabled", false);
                    input.AddAttribute(3, "InputId", "feNucleo");
                    input.AddAttribute(4, "MaskMode", MaskMode.Numeric);
                    input.AddAttribute(5, "Mask", NumericMask.WholeNumber);
                    input.AddAttribute(6, "Value", Model.IDNucleo);
                    input.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.IDNucleo = value));
                    // The expression names the bound member for the EditForm's EditContext.
                    input.AddAttribute(8, "ValueExpression", (Expression<Func<int>>)(() => Model.IDNucleo));
                    input.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(6);
                layout.AddAttribute(7, "CssClass", "FormItemCaption");
                layout.AddAttribute(8, "Field", "Denominazione");
                layout.AddAttribute(9, "ColSpanMd", 8);
                layout.AddAttribute(10, "Caption", "Denominazione *");
                layout.AddAttribute(11, "ChildContent", new RenderFragment<object>(context => input =>
                {
                    input.OpenComponent<DxTextBox>(0);
                    input.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                    input.AddAttribute(2, "Enabled", true);
                    input.AddAttribute(3, "InputId", "denominazioneConvivenza");
                    input.AddAttribute(4, "Text", Model.Denominazione);
                    input.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Denominazione = value));
                    // The expression names Denominazione for the EditForm's EditContext, as
                    // ValueExpression does for the code field.
                    input.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => Model.Denominazione));
                    input.CloseComponent();
                }));
                layout.CloseComponent();

                // SubmitOnClick is passed as true, setting the confirm button to submit the
                // EditForm and so reach Save. Cancel goes to CloseModal.
                layout.OpenComponent<Components.Generics.CancelConfirmButtons>(12);
                layout.AddAttribute(13, "SubmitOnClick", true);
                layout.AddAttribute(14, "FirstButtonVisible", true);
                layout.AddAttribute(15, "SecondButtonVisible", true);
                layout.AddAttribute(16, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Nothing is drawn while IsPopUpVisible is false. The same action handles both closing and
        /// confirming. For the "Attenzione" warning the title is set, so the inline action only
        /// hides the popup and clears the title. For the untitled "Dati Nucleo non trovati" it is
        /// ClosePopUp, which also closes the window.
        /// </summary>
        private void RenderPopUp(RenderTreeBuilder builder)
        {
            if (IsPopUpVisible)
            {
                Action popUpAction = string.IsNullOrEmpty(PopUpTitle)
                    ? new Action(ClosePopUp)
                    : () =>
                    {
                        IsPopUpVisible = false;
                        PopUpTitle = string.Empty;
                    };

                builder.OpenComponent<Components.Popups.InfoPopUp>(0);
                builder.AddAttribute(1, "PopupVisible", IsPopUpVisible);
                // Falls back to the window Title when no specific title was set.
                builder.AddAttribute(2, "Title", string.IsNullOrEmpty(PopUpTitle) ? Title : PopUpTitle);
                builder.AddAttribute(3, "Text", PopUpMessage);
                builder.AddAttribute(4, "PopUpClosed", EventCallback.Factory.Create(this, popUpAction));
                builder.AddAttribute(5, "Confirm", EventCallback.Factory.Create(this, popUpAction));
                builder.CloseComponent();
            }
        }
    }
}

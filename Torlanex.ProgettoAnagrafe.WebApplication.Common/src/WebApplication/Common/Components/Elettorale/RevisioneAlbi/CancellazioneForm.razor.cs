/*
 * Renders a full-screen window for entering or editing a removal (Cancellazione) entry of an
 * electoral register revision, built by hand with RenderTreeBuilder instead of Razor markup. At
 * start, an existing Model (ID not 0) has its citizen and motive descriptions fetched from the
 * REST API, while a new one opens straight in edit mode. Each citizen picked in the combo box goes
 * through a server check before it is stored in Model.IDCittadino, and for the GiudiciPopolari
 * register the judge type used on insert is also fetched. A valid form submit posts a new entry or
 * puts an update and shows the outcome in a popup; closing that popup reports success to the
 * parent through CloseResponse.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioneAlbi
{
    /// <summary>
    /// Form state lives in properties that the render methods below read on each render, so the
    /// handlers only change properties and call StateHasChanged where a redraw is needed.
    /// </summary>
    public class CancellazioneForm : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public EventCallback<bool> CloseResponse { get; set; }
        [Parameter]
        public int IdRevisione { get; set; }
        [Parameter]
        public TipoAlbo TipoAlbo { get; set; }
        /// <summary>
        /// Must be non-null when the component initializes, because OnInitializedAsync reads
        /// Model.ID right away. Edits are written into it directly by the editors' handlers or, for
        /// DxFormLayout updates, replaced by the result of CustomUtils.OnItemUpdating.
        /// </summary>
        [Parameter]
        public DettagliElettoraleDTO Model { get; set; }
        /// <summary>
        /// Supplies the citizen combo box's value and text; it starts empty and is filled by
        /// GetData or HandleSelectedCittadino.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// Supplies the motive combo box's selection; it becomes null when the box reports a
        /// cleared selection.
        /// </summary>
        private AlbiMotiviRowDTO SelectedMotivoCancellazione { get; set; } = new AlbiMotiviRowDTO();
        /// <summary>
        /// Set only for the GiudiciPopolari register when a citizen passes validation, and sent
        /// only with an insert; otherwise it keeps its previous value, at first the enum default.
        /// </summary>
        public TipoGiudicePopolare GiudicePopolare { get; set; }

        /// <summary>
        /// True only when initialization found Model.ID equal to 0; it makes Save use POST instead
        /// of PUT and enables the citizen combo box.
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// Controls the overlay classes, the validator, whether the editors are enabled, the
        /// asterisks in the captions and the visibility of the confirm and cancel buttons.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        /// <summary>
        /// Outcome of the last Save, passed to CloseResponse when the result popup is closed.
        /// </summary>
        public bool IsEseguito { get; set; }

        protected string Title { get; set; } = "Inserimento Cancellazione";
        /// <summary>
        /// The result popup and the citizen-error popup have separate flags and messages, so both
        /// can be open at the same time.
        /// </summary>
        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }
        protected bool IsPopUpErrorVisible { get; set; }
        protected string PopUpErrorMessage { get; set; }

        /// <summary>
        /// Runs once. An ID of 0 means a new entry, so nothing is loaded and the form opens
        /// editable.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Model.ID != 0)
                await GetData();
            else
            {
                IsEditing = true;
                IsNew = true;
            }
        }

        /// <summary>
        /// Builds the combo box selections from server descriptions, because Model carries only
        /// codes. Example: with IDCittadino 15 and a Motivo set, two GET calls run; the motive
        /// lookup is nested in the citizen branch, so when IDCittadino is 0 neither description is
        /// fetched.
        /// </summary>
        async Task GetData()
        {
            IsLoading = true;

            if (Model.IDCittadino != 0)
            {
                // The description comes back as a plain string and is paired with the code, so the
                // combo box can show the current citizen without loading its list.
                var descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Model.IDCittadino}");
                SelectedCittadino = new() { Codice = Model.IDCittadino ?? 0, Descrizione = descrizione };


                if (Model.Motivo != null)
                {
                    // The TipoMotivo query restricts the lookup to removal motives.
                    var motivoCancellazioneDescrizione = await Apis.GetString($"api/AlbiMotivi/Description/{Model.Motivo}?TipoMotivo={TipoAlbiMotivo.Cancellazione}");
                    SelectedMotivoCancellazione = new AlbiMotiviRowDTO() { Codice = Model.Motivo, Descrizione = motivoCancellazioneDescrizione };
                }
            }
            IsLoading = false;
            // Redraws with the loaded descriptions and the loader hidden.
            StateHasChanged();
        }

        /// <summary>
        /// Called by DxFormLayout for a field change; the key names the field, and CustomUtils
        /// returns the Model with that value applied, which replaces the current one.
        /// </summary>
        void OnItemUpdating(KeyValuePair<string, object> pair)
        {

            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Back button handler; what closing does is left to the parent through Close.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }



        /// <summary>
        /// A null pick clears the motive: Model.Motivo becomes an empty string and
        /// SelectedMotivoCancellazione becomes null.
        /// </summary>
        public void HandleCancellazioneChiusura(AlbiMotiviRowDTO cancellazione)
        {
            SelectedMotivoCancellazione = cancellazione;
            Model.Motivo = cancellazione != null ? cancellazione.Codice : "";
        }

        /// <summary>
        /// Shared by the header's edit action and the form's cancel button. Cases: when not
        /// editing, editing turns on; when editing an existing entry (ID not 0), editing turns off
        /// without restoring any values; when editing a new entry, the window is closed through
        /// Close.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
                IsEditing = true;
            else if (Model.ID != 0)
                IsEditing = false;
            else
                Close.InvokeAsync();

            StateHasChanged();
        }

        /// <summary>
        /// Reached only through EditForm's OnValidSubmit, so while the DataAnnotationsValidator is
        /// rendered the model must pass validation first. Nullable fields are filled before
        /// sending: a missing DataRichiesta becomes the current time and a missing Motivo an empty
        /// string, and RequisitiSoddisfatti is always sent as true.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            var response = new ResponseInfoDTO();
            // The insert carries IDRevisioneAlbo, Tipo Cancellazione and GiudicePopolare; the
            // update identifies the row by Model.ID and sends none of those three.
            if (IsNew)
            {
                var newRevisione = new RevisioneDettagiInsertRequestDTO() { IDRevisioneAlbo = Model.IDRevisioneAlbo, IDCittadino = Model.IDCittadino ?? 0, Tipo = TipoAlbiMotivo.Cancellazione, Motivo = Model.Motivo ?? "", DataRichiesta = Model.DataRichiesta ?? DateTime.Now, Note = Model.Note, RequisitiSoddisfatti = true, RequisitiSoddisfattiMotivo = "", Professione = -1, TitoloStudio = -1, GiudicePopolare = GiudicePopolare };
                response = await Apis.Post<RevisioneDettagiInsertRequestDTO, ResponseInfoDTO>("api/Albi/RevisioneDettagli", newRevisione);
            }
            else
            {
                var RevisioneDettaglio = new RevisioneDettagliUpdateRequestDTO() { ID = Model.ID, IDCittadino = Model.IDCittadino ?? 0, Motivo = Model.Motivo ?? "", DataRichiesta = Model.DataRichiesta ?? DateTime.Now, Note = Model.Note, RequisitiSoddisfatti = true, RequisitiSoddisfattiMotivo = "", Professione = 0, TitoloStudio = 0 };
                response = await Apis.Put<RevisioneDettagliUpdateRequestDTO, ResponseInfoDTO>("api/Albi/RevisioneDettagli", RevisioneDettaglio);
            }

            // Both outcomes open the same info popup and only IsEseguito differs; it reaches the
            // parent when that popup is closed in ChiudiPopUp. A failure with no CodaMessaggi
            // shows an empty message.
            IsLoading = false;
            if (response.Eseguito)
            {
                PopUpMessage = "Eseguito correttamente!";
                IsPopUpVisible = true;
                IsEseguito = true;
            }
            else
            {
                PopUpMessage = response.CodaMessaggi ?? "";
                IsPopUpVisible = true;
                IsEseguito = false;
            }

        }
        /// <summary>
        /// Handles the citizen combo box selection. A null argument means the box was cleared, so
        /// the selection and Model.IDCittadino are reset without a server call.
        /// </summary>
        async void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            var response = new ResponseInfoDTO();

            if (cittadino == null)
            {
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                Model.IDCittadino = SelectedCittadino.Codice;
                StateHasChanged();
                return;
            }

            // The server decides whether this citizen may be removed from the register of the
            // given TipoAlbo, sent as its integer value. A chosen citizen is applied only when the
            // call succeeds and Bloccate is false. On failure or a block the previous citizen and
            // Model.IDCittadino stay as they were, and only the error popup is shown.
            response = await Apis.Get<ResponseInfoDTO>($"api/Albi/ValidaCittadinoRevisioneDettagli/{cittadino.Codice}?Albo={(int)TipoAlbo}");
            if (!response.Eseguito)
            {
                PopUpErrorMessage = "Errore durante la lettura del Cittadino: " + response.CodaMessaggi;
                IsPopUpErrorVisible = true;
                StateHasChanged();
            }
            else if (response.Bloccate)
            {
                PopUpErrorMessage = response.CodaMessaggi ?? "";
                IsPopUpErrorVisible = true;
                StateHasChanged();
            }
            else
            {
                // Only for the popular-judge register: the server returns an integer that is cast
                // directly to TipoGiudicePopolare, and Save later sends it on insert.
                if (TipoAlbo == TipoAlbo.GiudiciPopolari)
                {
                    var giudiceResult = await Apis.GetNumber<int>($"api/Albi/GetGiudicePopolare/{cittadino.Codice}");
                    GiudicePopolare = (TipoGiudicePopolare)giudiceResult;
                }

                SelectedCittadino = cittadino ?? new CittadinoAnagrafeSimpleRowDTO();
                Model.IDCittadino = SelectedCittadino.Codice;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Closing the result popup is the step that reports back: the parent receives IsEseguito,
        /// which is true after a successful save.
        /// </summary>
        protected async void ChiudiPopUp()
        {
            IsPopUpVisible = false;
            await CloseResponse.InvokeAsync(IsEseguito);
        }

        /// <summary>
        /// Receives the date editor's value, including null when the date is cleared, then redraws.
        /// </summary>
        void HandleDataRichiesta(DateTime? data)
        {
            Model.DataRichiesta = data;
            StateHasChanged();
        }

        /// <summary>
        /// The numeric arguments are RenderTreeBuilder sequence numbers that Blazor uses to diff
        /// renders, so they stay fixed literals in increasing order; gaps are allowed. The window's
        /// visibility follows the IsVisible parameter, and VisibleChanged updates only this local
        /// copy, so the parent is not told.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three rows: the header and the form size to their content, and the last row takes the
        /// remaining height for the popups item.
        /// </summary>
        void BuildLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddComponentParameter(13, "CssClass", "DetailView");
            builder.AddComponentParameter(14, "RowSpacing", "20px");
            builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddComponentParameter(17, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddComponentParameter(20, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(22);
                rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddComponentParameter(26, "Row", 0);
                items.AddAttribute(27, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(42);
                items.AddComponentParameter(43, "Row", 1);
                items.AddAttribute(44, "Template", (RenderFragment)BuildContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(169);
                items.AddComponentParameter(170, "Row", 2);
                items.AddComponentParameter(171, "Area", "footer");
                items.AddComponentParameter(172, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(173, "Template", (RenderFragment)BuildPopUps);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        void BuildHeader(RenderTreeBuilder builder)
        {
            // The loader follows IsLoading, which is set during GetData and Save.
            builder.OpenComponent<Loader.Loader>(28);
            builder.AddComponentParameter(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(33, "CssClass", "back-button");
            builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
            builder.AddComponentParameter(38, "Title", Title);
            builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // Computed from Model.ID rather than read from IsNew; IsNew comes from the same ID
            // test made at initialization.
            builder.AddComponentParameter(40, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: the edit form sits in the flexible middle column, between two fixed 150px
        /// columns that render empty templates.
        /// </summary>
        void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(45);
            builder.AddAttribute(46, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(47);
                rows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(49, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(50);
                columns.AddComponentParameter(51, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(53);
                columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(56);
                columns.AddComponentParameter(57, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(58, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(59);
                items.AddComponentParameter(60, "Row", 0);
                items.AddComponentParameter(61, "Column", 0);
                items.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                items.AddAttribute(63, "Template", (RenderFragment)(empty => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(65);
                items.AddComponentParameter(66, "Row", 0);
                items.AddComponentParameter(67, "Column", 1);
                items.AddComponentParameter(68, "CssClass", "DetailViewModelContent");
                items.AddAttribute(69, "Template", (RenderFragment)BuildEditForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(163);
                items.AddComponentParameter(164, "Row", 0);
                items.AddComponentParameter(165, "Column", 2);
                items.AddComponentParameter(166, "CssClass", "DetailViewNavigation");
                items.AddAttribute(167, "Template", (RenderFragment)(empty => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The backdrop and container classes switch with IsEditing, so the form is overlaid while
        /// it can be edited. The DataAnnotationsValidator is added only while editing, and without
        /// it the EditForm has no data-annotation rules to check.
        /// </summary>
        void BuildEditForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(75);
            builder.AddComponentParameter(76, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(77, "Model", Model);
            builder.AddAttribute(78, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(79);
                    form.CloseComponent();
                }
                form.OpenComponent<DxFormLayout>(80);
                form.AddComponentParameter(81, "CaptionPosition", CaptionPosition.Horizontal);
                form.AddComponentParameter(82, "CssClass", "w-100");
                form.AddComponentParameter(83, "Data", Model);
                // Field edits made through the form layout go through OnItemUpdating, while the
                // editors below that have their own change handlers write to Model directly.
                form.AddComponentParameter(84, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                form.AddAttribute(85, "ChildContent", (RenderFragment)BuildFormItems);
                form.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Four items (citizen, request date, motive and notes) followed by the confirm and cancel
        /// buttons. While editing, each caption except Note gets a trailing asterisk, and all four
        /// get the Required caption class.
        /// </summary>
        void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(86);
            builder.AddComponentParameter(87, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(88, "Field", "IDCittadino");
            builder.AddComponentParameter(89, "ColSpanMd", 8);
            builder.AddComponentParameter(90, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(91, "Caption", "Cittadino " + (IsEditing ? "*" : ""));
            builder.AddAttribute(92, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<Inputs.CittadinoAnagrafeComboBox>(93);
                item.AddComponentParameter(94, "BindedValue", (int?)SelectedCittadino.Codice);
                item.AddComponentParameter(95, "BindedText", SelectedCittadino.Descrizione);
                item.AddComponentParameter(96, "InputId", "cittadino");
                // The citizen can be chosen only for a new entry; an existing entry keeps its
                // citizen even in edit mode.
                item.AddComponentParameter(97, "IsEnabled", IsNew);
                item.AddComponentParameter(98, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<int?>>(100);
                item.AddComponentParameter(101, "For", (System.Linq.Expressions.Expression<Func<int?>>)(() => Model.IDCittadino));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(103);
            builder.AddComponentParameter(104, "ColSpanMd", 4);
            builder.AddComponentParameter(105, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(106, "Field", "DataRichiesta");
            builder.AddComponentParameter(107, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(108, "Caption", "Data Richiesta " + (IsEditing ? "*" : ""));
            builder.AddAttribute(109, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxDateEdit<DateTime?>>(110);
                item.AddComponentParameter(111, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(112, "Enabled", IsEditing);
                item.AddComponentParameter(113, "InputId", "CancellazioneDataRichiesta");
                item.AddComponentParameter(114, "DateExpression", (System.Linq.Expressions.Expression<Func<DateTime?>>)(() => Model.DataRichiesta));
                item.AddComponentParameter(115, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, HandleDataRichiesta));
                item.AddComponentParameter(116, "Date", Model.DataRichiesta);
                item.AddComponentParameter(117, "Mask", DateTimeMask.ShortDate);
                item.AddComponentParameter(118, "NullText", "");
                // Pressing Space in the date editor fills in the current date and time through the
                // same handler that a normal change uses.
                item.AddAttribute(119, "onkeydown", (Action<KeyboardEventArgs>)(args =>
                {
                    if (args.Code == "Space")
                    {
                        Model.DataRichiesta = DateTime.Now;
                        HandleDataRichiesta(Model.DataRichiesta);
                    }
                }));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<DateTime?>>(121);
                item.AddComponentParameter(122, "For", (System.Linq.Expressions.Expression<Func<DateTime?>>)(() => Model.DataRichiesta));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(124);
            builder.AddComponentParameter(125, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(126, "Field", "Motivo");
            builder.AddComponentParameter(127, "ColSpanMd", 6);
            builder.AddComponentParameter(128, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(129, "Caption", "Motivo Cancellazione " + (IsEditing ? "*" : ""));
            builder.AddAttribute(130, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<Inputs.MotiviAlbiComboBox>(131);
                item.AddComponentParameter(132, "SelectedMotiviAlbo", SelectedMotivoCancellazione);
                item.AddComponentParameter(133, "InputId", "cancellazioneMotivo");
                item.AddComponentParameter(134, "IsEnabled", IsEditing);
                // FiltroTipo limits the list to removal motives, matching the TipoMotivo used in
                // GetData.
                item.AddComponentParameter(135, "FiltroTipo", FiltroTipoElettorale.Cancellazione);
                item.AddComponentParameter(136, "HandleSelect", EventCallback.Factory.Create<AlbiMotiviRowDTO>(this, HandleCancellazioneChiusura));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(138);
                item.AddComponentParameter(139, "For", (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Motivo));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(141);
            builder.AddComponentParameter(142, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(143, "Field", "Note");
            builder.AddComponentParameter(144, "ColSpanMd", 6);
            builder.AddComponentParameter(145, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(146, "Caption", "Note");
            builder.AddAttribute(147, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(148);
                item.AddComponentParameter(149, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(150, "Enabled", IsEditing);
                item.AddComponentParameter(151, "InputId", "CancellazioneNote");
                item.AddComponentParameter(152, "Text", Model.Note);
                // Writes the note straight into Model without calling StateHasChanged; an
                // EventCallback created with this as receiver re-renders the component after it
                // runs.
                item.AddComponentParameter(153, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Note = value; }));
                item.AddComponentParameter(154, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Note));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            // SubmitOnClick makes the confirm button submit the EditForm, which calls Save when
            // the model is valid; cancel goes to HandleEdit. Both buttons show only while editing.
            builder.OpenComponent<Generics.CancelConfirmButtons>(156);
            builder.AddMultipleAttributes(157, new Dictionary<string, object>() { ["ConfirmButtonText"] = "Inserisci" });
            builder.AddComponentParameter(158, "SubmitOnClick", true);
            builder.AddComponentParameter(159, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(160, "SecondButtonVisible", IsEditing);
            builder.AddComponentParameter(161, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Two independent popups in the footer item: the result popup reports to the parent on
        /// confirm, while the citizen-validation error popup only hides itself and leaves the form
        /// open.
        /// </summary>
        void BuildPopUps(RenderTreeBuilder builder)
        {
            if (IsPopUpVisible)
            {
                builder.OpenComponent<Popups.InfoPopUp>(174);
                builder.AddComponentParameter(175, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(176, "Text", PopUpMessage);
                builder.AddComponentParameter(177, "Confirm", EventCallback.Factory.Create(this, ChiudiPopUp));
                builder.CloseComponent();
            }
            if (IsPopUpErrorVisible)
            {
                builder.OpenComponent<Popups.InfoPopUp>(178);
                builder.AddComponentParameter(179, "PopupVisible", IsPopUpErrorVisible);
                builder.AddComponentParameter(180, "Text", PopUpErrorMessage);
                builder.AddComponentParameter(181, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpErrorVisible = false; }));
                builder.CloseComponent();
            }
        }
    }
}

/*
 * Shows a procedure's practice details as an editable DevExpress grid, then a form for the
 * rejection-notice practice and day count, plus an optional App IO details modal. On
 * initialization it loads the practice list for the current module, after mapping StatoCivile to
 * Anagrafe; that list only supplies the description shown next to each code. Grid cell edits go
 * into a DettaglioPraticaDTO edit model, which HandleGridEdit copies back into
 * ProcedimentoModel.DettagliPratiche by phase; the form fields write straight into
 * ProcedimentoModel. A Dettagli button fills DettaglioIo and sets IsDettagliAppIoVisible, so the
 * next render adds the modal, whose save posts to the API.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi.TV
{
    /// <summary>
    /// Builds its markup by hand in BuildRenderTree instead of through Razor markup.
    /// ProcedimentoModel is a reference type, so grid and form edits change the same object the
    /// parent passed in.
    /// </summary>
    public class PraticheTableView : ComponentBase
    {
        /// <summary>
        /// Must carry a DettagliPratiche list for the grid to have rows. Every form field reads and
        /// writes this object directly.
        /// </summary>
        [Parameter]
        public ProcedimentoDTO ProcedimentoModel { get; set; } = new ProcedimentoDTO();

        [Parameter]
        public List<FasiRowDTO> Fasi { get; set; } = new List<FasiRowDTO>();

        /// <summary>
        /// Used to look up phase titles by FaseId. Every phase that appears in the grid needs a
        /// matching entry here.
        /// </summary>
        [Parameter]
        public List<FasiTitleModel> FasiTitles { get; set; } = new List<FasiTitleModel>();

        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Switches the command column, row selection, editors and validation on or off together.
        /// </summary>
        [Parameter]
        public bool IsEditing { get; set; }

        /// <summary>
        /// Sets which practice list is fetched and which module the grid's combo box filters by. It
        /// is changed once at initialization when it arrives as StatoCivile.
        /// </summary>
        [Parameter]
        public TipoModulo? Modulo { get; set; }

        /// <summary>
        /// Filled by GetPratiche. While it is empty, BuildPraticaCell renders a blank span instead
        /// of the code and description.
        /// </summary>
        private List<PraticheCertificazioniSimpleRowDTO> PraticheList { get; set; } = new List<PraticheCertificazioniSimpleRowDTO>();

        private List<PraticheCertificazioniSimpleRowDTO> PraticheAnagrafeList { get; set; } = new List<PraticheCertificazioniSimpleRowDTO>();

        /// <summary>
        /// Set to true by OpenAppIoModal and back to false by the modal's Close callback. The modal
        /// is rendered only while this is true and DettaglioIo is set.
        /// </summary>
        public bool IsDettagliAppIoVisible { get; set; }

        /// <summary>
        /// Holds the phase and procedure id of the row whose Dettagli button was last clicked. Its
        /// values are passed to the modal.
        /// </summary>
        public ProcedimentoDettagliAppIODTO DettaglioIo { get; set; }

        /// <summary>
        /// Assigned by the reference capture in BuildRenderTree. The Modifica, Salva and Annulla
        /// buttons call it, so it must be set before any of them is clicked.
        /// </summary>
        IGrid PraticheGrid { get; set; }

        bool IsLoading { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            // Practices for StatoCivile are fetched under Anagrafe. The new value also flows on to
            // the grid's combo box in BuildCellEditor.
            if (Modulo == TipoModulo.StatoCivile)
            {
                Modulo = TipoModulo.Anagrafe;
            }

            IsLoading = true;
            // Awaited before the base call, so the practice list is already loaded when
            // initialization finishes.
            await GetPratiche();
            await base.OnInitializedAsync();
            IsLoading = false;
        }

        /// <summary>
        /// Receives field changes from the DxFormLayout. It keeps whatever model
        /// CustomUtils.OnItemUpdating returns and asks for a re-render so the form shows it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            ProcedimentoModel = CustomUtils.OnItemUpdating(ProcedimentoModel, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Fetches the simple practice rows for the module in Modulo. The enum name goes into the
        /// query string; a null Modulo produces an empty "Modulo=" value.
        /// </summary>
        private async Task GetPratiche()
        {
            try
            {
                // If the call throws, the exception is caught and ignored, and PraticheList keeps
                // its earlier contents.
                var result = await Apis.Get<List<PraticheCertificazioniSimpleRowDTO>>($"api/PraticheCertificazioni?Modulo={Modulo}");
                PraticheList = result;
                StateHasChanged();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Returns the title of the first FasiTitles entry whose FaseId equals the given phase.
        /// Because it uses First, a phase with no matching entry throws InvalidOperationException
        /// during rendering.
        /// </summary>
        private string GetFaseString(short fase)
        {
            var faseEnum = FasiTitles.First(f => f.FaseId == fase);
            return faseEnum.FaseTitle;
        }

        /// <summary>
        /// Handles EditModelSaving for the grid in EditCell mode. It replaces the stored row with
        /// the edited model object instead of copying fields into it.
        /// </summary>
        private void HandleGridEdit(GridEditModelSavingEventArgs args)
        {
            // With no list there is nothing to update, and the grid has no rows anyway.
            if (ProcedimentoModel.DettagliPratiche == null) return;

            if (args.EditModel is DettaglioPraticaDTO editedItem && args.DataItem is DettaglioPraticaDTO currentData)
            {
                // Rows are matched by phase, not by reference. If several rows share a phase, only
                // the first one is replaced; if none matches, the edit is dropped.
                var index = ProcedimentoModel.DettagliPratiche.FindIndex(x => x.Fase == currentData.Fase);
                if (index != -1)
                {
                    ProcedimentoModel.DettagliPratiche[index] = editedItem;
                }
            }
        }

        /// <summary>
        /// Removes the first row whose IDPraticaCertificazione equals the deleted item's. Rows are
        /// matched by practice code here, while edits are matched by phase.
        /// </summary>
        private void HandleGridDelete(GridDataItemDeletingEventArgs args)
        {
            var data = args.DataItem as DettaglioPraticaDTO;
            if (data is not null)
            {
                if (ProcedimentoModel?.DettagliPratiche is not null)
                {
                    var index = ProcedimentoModel.DettagliPratiche.FindIndex(x => x.IDPraticaCertificazione == data.IDPraticaCertificazione);
                    if (index != -1)
                    {
                        ProcedimentoModel?.DettagliPratiche.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// A null selection clears the stored code, because pratica?.Codice yields null.
        /// </summary>
        private void OnPreavvisoRigettoPraticaSelected(PraticheCertificazioniSimpleRowDTO pratica)
        {
            ProcedimentoModel.PreavvisoRigettoPraticaPraticheCertificazioneCodice = pratica?.Codice;
        }

        #region DETTAGLIO APP IO

        /// <summary>
        /// Posts the modal's model to the App IO endpoint and ignores the response. Any exception
        /// is caught and ignored, and the modal is not closed by this method.
        /// </summary>
        private async Task SaveDettaglioAppIo(ProcedimentoDettagliAppIODTO model)
        {
            try
            {
                await Apis.Post<ProcedimentoDettagliAppIODTO, ProcedimentoDettagliAppIODTO>("api/Procedimenti/DettaglioAPPIO", model);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Receives the grid's DataItem as an object. Only a DettaglioPraticaDTO opens the modal;
        /// anything else leaves the state unchanged.
        /// </summary>
        private void OpenAppIoModal(object row)
        {
            if (row is DettaglioPraticaDTO dettagliAppIO)
            {
                // The row's numeric phase is cast to FasePratiche, and the procedure id is cast to
                // int, for the modal's parameters.
                DettaglioIo = new ProcedimentoDettagliAppIODTO
                {
                    Fase = (FasePratiche)dettagliAppIO.Fase,
                    IDProcedimento = (int)ProcedimentoModel.ID,
                };
                // The button click arrives through an EventCallback tied to this component, so a
                // re-render follows and shows the modal.
                IsDettagliAppIoVisible = true;
            }
        }

        #endregion

        #region RENDERING

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGrid>(0);
            // The grid displays the model's own list. Rows changed by HandleGridEdit therefore
            // show up on the next render without copying.
            builder.AddComponentParameter(1, "Data", ProcedimentoModel.DettagliPratiche);
            builder.AddComponentParameter(2, "FocusedRowEnabled", IsEditing);
            builder.AddComponentParameter(3, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
            builder.AddComponentParameter(4, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
            builder.AddComponentParameter(5, "SelectionMode", GridSelectionMode.Single);
            builder.AddComponentParameter(6, "AllowSelectRowByClick", IsEditing);
            builder.AddComponentParameter(7, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Never);
            builder.AddComponentParameter(8, "AllowColumnReorder", false);
            builder.AddComponentParameter(9, "AllowGroup", false);
            builder.AddComponentParameter(10, "AllowSort", false);
            builder.AddComponentParameter(11, "KeyboardNavigationEnabled", true);
            builder.AddComponentParameter(12, "TextWrapEnabled", false);
            builder.AddComponentParameter(13, "VirtualScrollingEnabled", true);
            // EditCell mode edits one row at a time through the cell edit templates. Saving raises
            // EditModelSaving, which is handled below.
            builder.AddComponentParameter(14, "EditMode", GridEditMode.EditCell);
            builder.AddComponentParameter(15, "EditModelSaving", EventCallback.Factory.Create<GridEditModelSavingEventArgs>(this, args => HandleGridEdit(args)));
            builder.AddComponentParameter(16, "Columns", (RenderFragment)BuildColumns);
            // Every data column's editor is built by BuildCellEditor, which chooses the editor
            // from the column's FieldName.
            builder.AddComponentParameter(17, "DataColumnCellEditTemplate",
                (RenderFragment<GridDataColumnCellEditTemplateContext>)(context => editor => BuildCellEditor(editor, context)));
            // Stores the grid instance so the command column's buttons can start, save or cancel
            // an edit.
            builder.AddComponentReferenceCapture(18, value => PraticheGrid = (DxGrid)value);
            builder.CloseComponent();

            // Uses sequence numbers 20 to 24 in this same builder, which do not collide with the
            // grid's 0 to 18 or the modal's 30 to 35.
            BuildPreavvisoRigettoForm(builder);

            // Both checks are needed: the flag controls visibility, and DettaglioIo supplies the
            // modal's phase and id.
            if (IsDettagliAppIoVisible && DettaglioIo != null)
            {
                builder.OpenComponent<DettaglioAppIo>(30);
                builder.AddComponentParameter(31, "IsVisible", IsDettagliAppIoVisible);
                // Only resets the flag. DettaglioIo keeps its last value until the next Dettagli
                // click replaces it.
                builder.AddComponentParameter(32, "Close", EventCallback.Factory.Create(this, () => { IsDettagliAppIoVisible = false; }));
                builder.AddComponentParameter(33, "AppIoFase", DettaglioIo.Fase);
                builder.AddComponentParameter(34, "IdProcedimento", DettaglioIo.IDProcedimento);
                builder.AddComponentParameter(35, "SaveData", EventCallback.Factory.Create<ProcedimentoDettagliAppIODTO>(this, SaveDettaglioAppIo));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Defines four columns in order: an edit command column, the read-only phase, the practice
        /// code, the maximum days, and a Dettagli command column.
        /// </summary>
        private void BuildColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridCommandColumn>(0);
            builder.AddComponentParameter(1, "Visible", IsEditing);
            builder.AddComponentParameter(2, "FixedPosition", GridColumnFixedPosition.Left);
            // An empty header template keeps the edit column's header blank.
            builder.AddComponentParameter(3, "HeaderTemplate", (RenderFragment<GridCommandColumnHeaderTemplateContext>)(context => header => { }));
            builder.AddComponentParameter(4, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)(context => cell =>
            {
                // Starts editing the clicked row. The grid then switches that row to the
                // CellEditTemplate below.
                AddTitleButton(cell, 0, "Modifica", "galvitra-button edit", () => PraticheGrid.StartEditDataItemAsync(context.DataItem, null));
            }));
            builder.AddComponentParameter(5, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)(context => cell =>
            {
                AddTitleButton(cell, 0, "Salva", "galvitra-button detail", () => PraticheGrid.SaveChangesAsync());
                // Starting at sequence 10 gives this button sequences 10 to 14. That keeps them
                // apart from Salva's 0 to 4, since AddTitleButton uses sequence to sequence+4.
                AddTitleButton(cell, 10, "Annulla", "galvitra-button cancel", () => PraticheGrid.CancelEditAsync());
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxGridDataColumn>(10);
            builder.AddComponentParameter(11, "DisplayFormat", "");
            // Phase has no row editor, but BuildCellEditor still shows it as a disabled text box.
            builder.AddComponentParameter(12, "DataRowEditorVisible", false);
            builder.AddComponentParameter(13, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(14, "Caption", CustomUtils.GetDisplayName<DettaglioPraticaDTO>("Fase"));
            builder.AddComponentParameter(15, "FieldName", "Fase");
            builder.AddComponentParameter(16, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                cell.OpenElement(0, "span");
                // Shows the phase title instead of its number, so the lookup in GetFaseString runs
                // for every rendered row.
                cell.AddContent(1, GetFaseString((short)context.Value));
                cell.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxGridDataColumn>(20);
            builder.AddComponentParameter(21, "DataRowEditorVisible", IsEditing);
            builder.AddComponentParameter(22, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(23, "Caption", CustomUtils.GetDisplayName<DettaglioPraticaDTO>("IDPraticaCertificazione"));
            builder.AddComponentParameter(24, "FieldName", "IDPraticaCertificazione");
            builder.AddComponentParameter(25, "CellDisplayTemplate",
                (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell => BuildPraticaCell(cell, context)));
            builder.CloseComponent();

            builder.OpenComponent<DxGridDataColumn>(30);
            builder.AddComponentParameter(31, "DisplayFormat", "");
            builder.AddComponentParameter(32, "DataRowEditorVisible", IsEditing);
            builder.AddComponentParameter(33, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(34, "Caption", CustomUtils.GetDisplayName<DettaglioPraticaDTO>("MaxGiorni"));
            builder.AddComponentParameter(35, "FieldName", "MaxGiorni");
            builder.CloseComponent();

            // Dettagli is rendered in both the display and edit templates, so it stays clickable
            // while its row is being edited.
            builder.OpenComponent<DxGridCommandColumn>(40);
            builder.AddComponentParameter(41, "TextAlignment", GridTextAlignment.Left);
            builder.AddComponentParameter(42, "Caption", "Dettagli App IO");
            builder.AddComponentParameter(43, "HeaderTemplate", (RenderFragment<GridCommandColumnHeaderTemplateContext>)(context => header =>
            {
                header.AddMarkupContent(0, "Dettagli App IO");
            }));
            builder.AddComponentParameter(44, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)(context => cell =>
            {
                AddDettagliButton(cell, context.DataItem);
            }));
            builder.AddComponentParameter(45, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)(context => cell =>
            {
                AddDettagliButton(cell, context.DataItem);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Takes up sequence numbers sequence through sequence+4 in the given builder. Callers that
        /// place two buttons together must space them at least five apart.
        /// </summary>
        private void AddTitleButton(RenderTreeBuilder builder, int sequence, string text, string iconCssClass, Func<Task> click)
        {
            builder.OpenComponent<DxButton>(sequence);
            // The callback's receiver is this component, so a click re-renders it after the grid
            // call completes.
            builder.AddComponentParameter(sequence + 1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
            builder.AddComponentParameter(sequence + 2, "Text", text);
            builder.AddComponentParameter(sequence + 3, "CssClass", "TitleButton");
            builder.AddComponentParameter(sequence + 4, "IconCssClass", iconCssClass);
            builder.CloseComponent();
        }

        private void AddDettagliButton(RenderTreeBuilder builder, object dataItem)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "Text", "Dettagli");
            // Captures the row object, so the modal opens for the row that was clicked.
            builder.AddComponentParameter(2, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenAppIoModal(dataItem)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows "code - description" when the practice list has loaded and the cell has a value.
        /// For a code X whose row describes D, it renders "X - D"; for a code missing from the list
        /// it renders "X - ".
        /// </summary>
        private void BuildPraticaCell(RenderTreeBuilder builder, GridDataColumnCellDisplayTemplateContext context)
        {
            if (context != null && context.DataItem != null && context.Value != null && PraticheList.Any())
            {
                var codice = context.Value.ToString();
                builder.OpenElement(0, "span");
                builder.AddContent(1, codice ?? string.Empty);
                builder.AddContent(2, " - ");
                builder.AddContent(3, PraticheList.FirstOrDefault(x => x.Codice == codice)?.Descrizione ?? string.Empty);
                builder.CloseElement();
                return;
            }

            // A blank span is shown while loading, for rows without a code, or when the context is
            // missing.
            builder.AddMarkupContent(4, "<span></span>");
        }

        private void BuildCellEditor(RenderTreeBuilder builder, GridDataColumnCellEditTemplateContext context)
        {
            // Assumes the grid's edit model is always a DettaglioPraticaDTO. Every editor below
            // reads from and writes to this object, not the stored row.
            var dettaglio = (DettaglioPraticaDTO)context.EditModel;

            switch (context.DataColumn.FieldName)
            {
                case "Fase":
                    builder.OpenComponent<DxTextBox>(0);
                    builder.AddComponentParameter(1, "Enabled", false);
                    builder.AddComponentParameter(2, "Text", GetFaseString(dettaglio.Fase));
                    builder.AddComponentParameter(3, "CssClass", "w-100");
                    builder.CloseComponent();
                    break;
                // The combo box gets a placeholder row that carries only the code. An empty or
                // null code gives an empty row.
                case "IDPraticaCertificazione":
                    builder.OpenComponent<PraticheComboBox>(10);
                    builder.AddComponentParameter(11, "IsEnabled", IsEditing);
                    builder.AddComponentParameter(12, "SelectedPratica", !string.IsNullOrEmpty(dettaglio.IDPraticaCertificazione)
                        ? new PraticheCertificazioniSimpleRowDTO { Codice = dettaglio.IDPraticaCertificazione }
                        : new PraticheCertificazioniSimpleRowDTO());
                    builder.AddComponentParameter(13, "HandleSelect", EventCallback.Factory.Create<PraticheCertificazioniSimpleRowDTO>(this, pratica =>
                    {
                        // Writes into the edit model only; the stored list changes when Salva
                        // raises EditModelSaving.
                        dettaglio.IDPraticaCertificazione = pratica?.Codice;
                    }));
                    builder.AddComponentParameter(14, "Modulo", Modulo);
                    builder.CloseComponent();
                    break;
                // Unlike the other editable column, this editor stays writable when IsEditing is
                // false.
                case "MaxGiorni":
                    builder.OpenComponent<DxMaskedInput<short>>(20);
                    builder.AddComponentParameter(21, "CssClass", "w-100");
                    builder.AddComponentParameter(22, "NullText", "");
                    builder.AddComponentParameter(23, "ReadOnly", false);
                    builder.AddComponentParameter(24, "MaskMode", MaskMode.Masked);
                    builder.AddComponentParameter(25, "Mask", NumericMask.WholeNumber);
                    builder.AddComponentParameter(26, "Value", dettaglio.MaxGiorni);
                    builder.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<short>(this, value => { dettaglio.MaxGiorni = value; }));
                    // ValueExpression identifies the bound field, which Blazor input components
                    // use to find the field for validation.
                    builder.AddComponentParameter(28, "ValueExpression", (Expression<Func<short>>)(() => dettaglio.MaxGiorni));
                    builder.CloseComponent();
                    break;
            }
        }

        /// <summary>
        /// Wraps the rejection-notice fields in an EditForm bound to ProcedimentoModel, so
        /// ValidationMessage below can look up the model's errors.
        /// </summary>
        private void BuildPreavvisoRigettoForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(20);
            builder.AddComponentParameter(21, "Model", ProcedimentoModel);
            builder.AddComponentParameter(22, "class", "mt-5");
            builder.AddComponentParameter(23, "style", "margin: 0 110px");
            builder.AddComponentParameter(24, "ChildContent", (RenderFragment<EditContext>)(editContext => form => BuildPreavvisoRigettoContent(form)));
            builder.CloseComponent();
        }

        private void BuildPreavvisoRigettoContent(RenderTreeBuilder builder)
        {
            // The validator is added only while editing, so data annotation errors show up only in
            // edit mode.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            // A fixed title is added as raw markup between the validator and the layout.
            builder.AddMarkupContent(1, "<h3 class=\"vincoli-title\">Preavviso di Rigetto</h3>");

            builder.OpenComponent<DxFormLayout>(2);
            builder.AddComponentParameter(3, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(4, "CssClass", "DetailViewColumn");
            builder.AddComponentParameter(5, "Data", ProcedimentoModel);
            // Field changes reported by the layout are routed through OnItemUpdating.
            builder.AddComponentParameter(6, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(7, "style", "padding-bottom: 1rem");
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment)BuildPreavvisoRigettoItems);
            builder.CloseComponent();
        }

        private void BuildPreavvisoRigettoItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", "PreavvisoRigettoPraticaPraticheCertificazioneCodice");
            builder.AddComponentParameter(3, "ColSpanMd", 6);
            builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<ProcedimentoDTO>("PreavvisoRigettoPraticaPraticheCertificazioneCodice") ?? "");
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<PraticheComboBox>(0);
                item.AddComponentParameter(1, "IsEnabled", IsEditing);
                // The combo box gets a placeholder row built from the stored code, so it can show
                // the current selection before the user picks again.
                item.AddComponentParameter(2, "SelectedPratica", !string.IsNullOrEmpty(ProcedimentoModel.PreavvisoRigettoPraticaPraticheCertificazioneCodice)
                    ? new PraticheCertificazioniSimpleRowDTO { Codice = ProcedimentoModel.PreavvisoRigettoPraticaPraticheCertificazioneCodice }
                    : new PraticheCertificazioniSimpleRowDTO());
                item.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<PraticheCertificazioniSimpleRowDTO>(this, OnPreavvisoRigettoPraticaSelected));
                // This combo box always asks for Anagrafe practices, whatever Modulo is set to,
                // unlike the grid's combo box.
                item.AddComponentParameter(4, "Modulo", (TipoModulo?)TipoModulo.Anagrafe);
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(10);
            builder.AddComponentParameter(11, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(12, "Field", "PreavvisoRigettoPraticaGiorni");
            builder.AddComponentParameter(13, "ColSpanMd", 6);
            builder.AddComponentParameter(14, "Caption", CustomUtils.GetDisplayName<ProcedimentoDTO>("PreavvisoRigettoPraticaGiorni"));
            builder.AddComponentParameter(15, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<short>>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "id", "cittadinoName");
                item.AddComponentParameter(4, "NullText", "");
                item.AddComponentParameter(5, "MaskMode", MaskMode.Masked);
                item.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
                item.AddComponentParameter(7, "Value", ProcedimentoModel.PreavvisoRigettoPraticaGiorni);
                // Writes straight into ProcedimentoModel; this field has no save step of its own.
                item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<short>(this, value => { ProcedimentoModel.PreavvisoRigettoPraticaGiorni = value; }));
                item.AddComponentParameter(9, "ValueExpression", (Expression<Func<short>>)(() => ProcedimentoModel.PreavvisoRigettoPraticaGiorni));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<short>>(10);
                // Shows validation errors for the same property the input is bound to. They appear
                // only once the validator added in edit mode has run.
                item.AddComponentParameter(11, "For", (Expression<Func<short>>)(() => ProcedimentoModel.PreavvisoRigettoPraticaGiorni));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion
    }
}

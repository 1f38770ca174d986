/*
 * Builds a Blazor export wizard as a three-row DevExpress grid layout: a radio choice of export
 * format, a multi-select list of grid columns, and a file-name text box. OnInitializedAsync
 * replaces the model with a fresh one holding every column of GridParameter, Excel as the format
 * and submit enabled, then sends it to the parent. It also builds the single EditContext that all
 * three section forms share. Each field change re-validates the whole model, stores the result in
 * SubmitEnabled and reports it through IsSubmitValid. A valid submit of any section sends the
 * model through exportFilesModelChanged again.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.GenericGridModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid
{
    /// <summary>
    /// Componente fornito al consumer per permettere la choise del tipo di export
    /// </summary>
    public class ExportWizard : ComponentBase
    {
        /// <summary>
        /// Set once in OnInitializedAsync before its first await, so the first render, which can
        /// happen when that method yields, already finds it. Passing this one instance to every
        /// EditForm lets the three sections share the same field state and validation messages.
        /// </summary>
        private EditContext _editContext;

        /// <summary>
        /// Lista delle colonne da far vedere all'utente finale
        /// </summary>
        private IEnumerable<IGridColumn> Data{ get; set; }

        /// <summary>
        /// Griglia a cui andiamo ad agganciare l'export
        /// </summary>
        [Parameter]
        public IGrid GridParameter { get; set; }

        /// <summary>
        /// parametro di input per gestire la frm di caricamento solamente alla partenza del wizard passato dal consumer
        /// </summary>
        [Parameter]
        public bool HasOpen { get; set; }

        /// <summary>
        /// Evento per funzionamento
        /// </summary>
        [Parameter]
        public EventCallback OnClickOpen { get; set; }

        /// <summary>
        /// Evento al cambiamento del modello 
        /// </summary>
        [Parameter]
        public EventCallback<ExportFilesModel> exportFilesModelChanged { get; set; }

        /// <summary>
        /// Per gestire l'abilitazione del submit al verificarsi delle condizioni necessarie
        /// </summary>
        [Parameter]
        public EventCallback<bool> IsSubmitValid { get; set; }

        /// <summary>
        /// metodo utilizzato per l'apertura della frm di caricamento
        /// </summary>
        /// <returns></returns>
        public async Task HandleOpen()
        {
            // Only forwards to the parent's callback; an EventCallback that was never assigned
            // completes without doing anything.
            await OnClickOpen.InvokeAsync();
        }

        /// <summary>
        /// Entry point del componente al primo render
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // recupero totali data
            Data = GridParameter.GetColumns().ToList();
            // Assigning here overwrites any model passed in through the exportFilesModel
            // parameter. The column list is a second ToList over GetColumns, separate from Data,
            // so the selection starts as the full column list while Data stays the fixed list of
            // choices.
            exportFilesModel = new ExportFilesModel()
            {
                ExportColumnsList = GridParameter.GetColumns().ToList(),
                TipoExport = ExportFormatsEnum.EXCEL,
                SubmitEnabled = true
            };
            // The EditContext is tied to this model instance, so it must be created after the
            // assignment above; creating it earlier would bind it to the replaced object.
            _editContext = new(exportFilesModel);
            // Detached again in Dispose.
            _editContext.OnFieldChanged += HandleFieldChanged;
            // Lets the parent hold the default model before the user touches any field.
            await exportFilesModelChanged.InvokeAsync(exportFilesModel);
            // Runs the base initialization after the model, edit context and parent notification
            // are in place.
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Handler per operazione di validazione modello a partire dal rendering della frm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleFieldChanged(object? sender, FieldChangedEventArgs e)
        {
            // Validate checks the whole model, not just the changed field. The first section
            // registers a DataAnnotationsValidator on the shared context, and that registration
            // then covers the fields edited in the other two sections as well.
            exportFilesModel.SubmitEnabled = _editContext.Validate();
            // The handler signature is synchronous, so the returned task is not awaited here.
            IsSubmitValid.InvokeAsync(exportFilesModel.SubmitEnabled);
        }

        /// <summary>
        /// Handler che rimanda indietro il valore corretto del campo per il modello visualizzato
        /// </summary>
        /// <param name="newValue"></param>
        private void ValidateNomeFile(string newValue)
        {
            // Writes the value first, so the validation triggered below sees the new name.
            exportFilesModel.NomeFile = newValue;
            // Raises OnFieldChanged for NomeFile, which runs HandleFieldChanged and updates
            // SubmitEnabled and IsSubmitValid.
            _editContext.NotifyFieldChanged(FieldIdentifier.Create(()=> exportFilesModel.NomeFile));
        }

        /// <summary>
        /// Dispose della classe
        /// </summary>
        public void Dispose()
        {
            // Removes the handler added in OnInitializedAsync, so the EditContext no longer calls
            // back into this component.
            _editContext.OnFieldChanged -= HandleFieldChanged;
        }

        /// <summary>
        /// Costruzione del layout del wizard: formato, colonne e nome del file
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container");
            builder.OpenComponent<DxGridLayout>(2);
            builder.AddAttribute(3, "Row", "1");
            builder.AddAttribute(4, "CssClass", "DetailViewDataColumns");
            builder.AddAttribute(5, "Rows", (RenderFragment)(rows =>
            {
                // One row per section, each only as tall as its content. Reusing sequence 6 inside
                // the loop is allowed because each pass emits the same structure.
                for (var i = 0; i < 3; i++)
                {
                    rows.OpenComponent<DxGridLayoutRow>(6);
                    rows.AddAttribute(7, "Height", "min-content");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(8, "Columns", (RenderFragment)(columns =>
            {
                // The widths add up to 100%, but every section below sets ColumnSpan 3, so each
                // one still fills the whole row.
                foreach (var width in new[] { "40%", "20%", "40%" })
                {
                    columns.OpenComponent<DxGridLayoutColumn>(9);
                    columns.AddAttribute(10, "Width", width);
                    columns.CloseComponent();
                }
            }));
            builder.AddAttribute(11, "Items", (RenderFragment)(items =>
            {
                // Sections go to rows 0, 1 and 2. Only the first adds the validator, which is
                // enough because all three forms share one EditContext.
                RenderExportSection(items, 12, 0, true, "", "Scegli il formato di esportazione", RenderFormatOptions);
                RenderExportSection(items, 13, 1, false, "w-100", "Seleziona le colonne da esportare", RenderColumnSelection);
                RenderExportSection(items, 14, 2, false, "w-100", "Scegli il nome del file:", RenderFileName);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Sezione del wizard: riga della griglia con form e gruppo che ospita il contenuto
        /// </summary>
        private void RenderExportSection(RenderTreeBuilder builder, int sequence, int row, bool withValidator, string groupCssClass, string caption, RenderFragment content)
        {
            // The region gives this helper its own sequence numbering, so its local numbers 0 to
            // 19 cannot clash with the caller's 12, 13 and 14.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddAttribute(1, "Row", row);
            builder.AddAttribute(2, "Column", 0);
            builder.AddAttribute(3, "ColumnSpan", 3);
            builder.AddAttribute(4, "Template", (RenderFragment)(template =>
            {
                template.OpenComponent<EditForm>(5);
                template.AddAttribute(6, "EditContext", _editContext);
                // On a valid submit of this form, the current model is pushed to the parent.
                template.AddAttribute(7, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, () => exportFilesModelChanged.InvokeAsync(exportFilesModel)));
                // EditForm passes its EditContext to this fragment, and that context is the shared
                // _editContext. The fragment then renders the validator if requested and the
                // caption group that holds the content.
                template.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(nestedContext => form =>
                {
                    if (withValidator)
                    {
                        form.OpenComponent<DataAnnotationsValidator>(9);
                        form.CloseComponent();
                    }
                    form.OpenComponent<DxFormLayout>(10);
                    form.AddAttribute(11, "CaptionPosition", CaptionPosition.Vertical);
                    form.AddAttribute(12, "CssClass", "w-100");
                    form.AddAttribute(13, "ChildContent", (RenderFragment)(layout =>
                    {
                        layout.OpenComponent<DxFormLayoutGroup>(14);
                        layout.AddAttribute(15, "CaptionPosition", CaptionPosition.Vertical);
                        layout.AddAttribute(16, "CssClass", groupCssClass);
                        layout.AddAttribute(17, "Caption", caption);
                        layout.AddAttribute(18, "ColSpanMd", 12);
                        // The section body, for example RenderFormatOptions, is drawn inside the
                        // captioned group.
                        layout.AddAttribute(19, "ChildContent", content);
                        layout.CloseComponent();
                    }));
                    form.CloseComponent();
                }));
                template.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Radio per la scelta del formato di export
        /// </summary>
        private void RenderFormatOptions(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            // Each format gets a col-4 cell, so the three formats fill one twelve-column row.
            foreach (var option in ExportFormatList)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "col-4");
                builder.OpenComponent<DxFormLayoutItem>(4);
                // The item's template argument is ignored; only the radio and its message are
                // drawn.
                builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxRadio<ExportFormatsEnum>>(6);
                    item.AddAttribute(7, "GroupName", "general-radio-group");
                    // All radios share GroupName and GroupValue. Picking one, for example CSV,
                    // raises GroupValueChanged with CSV, the model updates, and the next render
                    // checks only that radio.
                    item.AddAttribute(8, "Value", option);
                    item.AddAttribute(9, "CssClass", "dx-demo-radio");
                    item.AddAttribute(10, "GroupValue", exportFilesModel.TipoExport);
                    item.AddAttribute(11, "GroupValueChanged", EventCallback.Factory.Create<ExportFormatsEnum>(this, value => exportFilesModel.TipoExport = value));
                    // The expression names TipoExport as the field, so the editor is linked to
                    // that field in the cascading EditContext.
                    item.AddAttribute(12, "GroupValueExpression", (Expression<Func<ExportFormatsEnum>>)(() => exportFilesModel.TipoExport));
                    // The label is the enum value itself, so the text shown is the member name,
                    // such as EXCEL.
                    item.AddAttribute(13, "ChildContent", (RenderFragment)(label => label.AddContent(14, option)));
                    item.CloseComponent();
                    // Each option item carries its own message for TipoExport.
                    RenderValidationMessage(item, 15, () => exportFilesModel.TipoExport);
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Lista delle colonne selezionabili per l'export
        /// </summary>
        private void RenderColumnSelection(RenderTreeBuilder builder)
        {
            RenderRequiredItem(builder, 0, item =>
            {
                // Item and value types are both IGridColumn, so the selected values are column
                // objects, not keys.
                item.OpenComponent<DxListBox<IGridColumn, IGridColumn>>(0);
                item.AddAttribute(1, "Data", Data);
                // Each entry shows the column's Caption property.
                item.AddAttribute(2, "TextFieldName", "Caption");
                item.AddAttribute(3, "SelectionMode", ListBoxSelectionMode.Multiple);
                item.AddAttribute(4, "ShowCheckboxes", true);
                item.AddAttribute(5, "CssClass", "w-auto mt-1 me-1 flex-grow-1 chi-220");
                item.AddAttribute(6, "style", "flex-basis: 240px");
                item.AddAttribute(7, "Values", exportFilesModel.ExportColumnsList);
                // Writes the new selection back to the model, replacing the whole list.
                item.AddAttribute(8, "ValuesChanged", EventCallback.Factory.Create<IEnumerable<IGridColumn>>(this, values => exportFilesModel.ExportColumnsList = values));
                item.AddAttribute(9, "ValuesExpression", (Expression<Func<IEnumerable<IGridColumn>>>)(() => exportFilesModel.ExportColumnsList));
                item.CloseComponent();
                RenderValidationMessage(item, 10, () => exportFilesModel.ExportColumnsList);
            });
        }

        /// <summary>
        /// Campo per il nome del file esportato
        /// </summary>
        private void RenderFileName(RenderTreeBuilder builder)
        {
            RenderRequiredItem(builder, 0, item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // With OnLostFocus, TextChanged fires once when the box loses focus, not on each
                // keystroke.
                item.AddAttribute(2, "BindValueMode", BindValueMode.OnLostFocus);
                item.AddAttribute(3, "Text", exportFilesModel.NomeFile);
                // Updates the model directly, without going through ValidateNomeFile.
                item.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => exportFilesModel.NomeFile = value));
                item.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => exportFilesModel.NomeFile));
                item.CloseComponent();
                RenderValidationMessage(item, 6, () => exportFilesModel.NomeFile);
            });
        }

        /// <summary>
        /// Elemento obbligatorio del form che occupa tutta la riga
        /// </summary>
        private static void RenderRequiredItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            // The Required CSS class only styles the caption; whether a field is actually required
            // comes from validation of the model.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "BeginRow", true);
            builder.AddAttribute(2, "CssClass", "FormItemCaption");
            builder.AddAttribute(3, "ColSpanMd", 12);
            builder.AddAttribute(4, "CaptionCssClass", "Required");
            // Wraps the plain content so it fits the generic ChildContent that DxFormLayoutItem
            // expects, ignoring the item's context.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Messaggio di validazione per il campo indicato
        /// </summary>
        private static void RenderValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenRegion(sequence);
            // ValidationMessage reads the cascading EditContext provided by the enclosing EditForm
            // and shows only the messages for the field named by the expression.
            builder.OpenComponent<ValidationMessage<TValue>>(0);
            builder.AddAttribute(1, "For", field);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Lista delle formattazioni per l'export
        /// </summary>
        List<ExportFormatsEnum> ExportFormatList = new List<ExportFormatsEnum>
        {
            ExportFormatsEnum.EXCEL,
            ExportFormatsEnum.CSV,
            ExportFormatsEnum.XML
        };

        /// <summary>
        /// Modello da esportare
        /// </summary>
        [Parameter]
        public ExportFilesModel exportFilesModel { get; set; } = new ExportFilesModel();

    }
}

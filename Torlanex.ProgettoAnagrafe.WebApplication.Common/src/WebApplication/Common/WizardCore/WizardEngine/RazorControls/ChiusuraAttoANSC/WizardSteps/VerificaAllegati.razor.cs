/*
 * Lists a wizard step's attachments in a DevExpress grid with a toolbar, an upload popup, an
 * export modal and an OTP form, with the whole UI built in code rather than markup. Row clicks set
 * SelectedAllegato, which the toolbar and the uploader read. The uploader gets the same
 * AllegatiList object the grid shows, and DeleteDocumento removes entries from that list in place.
 * The export modal's ExportWizard sends back exportFilesModel, which the submit handler uses to
 * limit the exported columns and pick CSV, XLSX or a reflection-built XML download. A valid form
 * submit with a non-blank OTP passes AllegatiList to OnForward.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.GenericGridModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public class VerificaAllegati : ComponentBase
    {
        /// <summary>
        /// Sets the grid's column order; each name becomes a column's FieldName and is also passed
        /// to CustomUtils.GetDisplayName to get that column's caption.
        /// </summary>
        private static readonly string[] GridColumnFields =
        {
            "Obbligatorio",
            "AllegatoPresente",
            "ANSCStatoAllegato",
            "TipoAllegatoDescrizione",
            "FileNome",
            "Oggetto",
            "Note"
        };

        /// <summary>
        /// Assigned only through ExportWizard's exportFilesModelChanged callback; the export submit
        /// handler reads its chosen columns, format and file name.
        /// </summary>
        private ExportFilesModel exportFilesModel;
        [Inject] private IJSRuntime jsRuntime { get; set; }
        /// <summary>
        /// One list instance serves as the grid's Data, is passed to the uploader, is edited in
        /// place by DeleteDocumento and is handed to OnForward on submit.
        /// </summary>
        [Parameter] public List<DocumentoAllegatoDatiDTO> AllegatiList { get; set; } = new List<DocumentoAllegatoDatiDTO>();
        [Parameter] public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();
        [Parameter] public EventCallback<List<DocumentoAllegatoDatiDTO>> OnForward { get; set; }
        [Parameter] public EventCallback<String> PopUpInvoke { get; set; }
        /// <summary>
        /// Null means no row is selected; it enables the toolbar's Open/Delete buttons and is the
        /// record passed to the uploader.
        /// </summary>
        public DocumentoAllegatoDatiDTO SelectedAllegato { get; set; }
        /// <summary>
        /// Opening and closing the uploader goes through OpenUploader and CloseUploader, which also
        /// manage the selection.
        /// </summary>
        public bool IsUploaderVisible { get; set; }
        private bool ShowGroupPanel { get; set; }

        /// <summary>
        /// The export modal is rendered only while this is true.
        /// </summary>
        private bool IsExportWizard { get; set; }

        /// <summary>
        /// Mirrors the validity that ExportWizard reports through IsSubmitValid and enables the
        /// modal's Esporta button.
        /// </summary>
        private bool IsExportSubmitEnabled { get; set; }

        [Parameter] public string FormId { get; set; } = string.Empty;

        /// <summary>
        /// Filled by the reference capture in RenderAllegatiGrid, so it is null until the grid has
        /// rendered once.
        /// </summary>
        private DevExpress.Blazor.IGrid Grid { get; set; }

        /// <summary>
        /// New clears the selection so the uploader starts empty. A double-click passes args, so
        /// the clicked row becomes the selection. The toolbar's Open passes null args and keeps the
        /// row chosen by the last RowClick; for example, clicking row A and then Open edits A.
        /// </summary>
        private void OpenUploader(bool isNew, DevExpress.Blazor.GridRowClickEventArgs args = null)
        {
            if (isNew)
            {
                SelectedAllegato = null;
            }
            if (args is not null)
            {
                SelectedItem(args);
            }
            IsUploaderVisible = true;
        }
        private void SelectedItem(DevExpress.Blazor.GridRowClickEventArgs args)
        {
            // The selection is replaced only when the row's data item is a
            // DocumentoAllegatoDatiDTO; otherwise the previous selection stays.
            if (args.Grid.GetDataItem(args.VisibleIndex) is DocumentoAllegatoDatiDTO selectedItem)
            {
                SelectedAllegato = selectedItem;
            }
        }
        private void DeleteDocumento()
        {
            // Matches by Key, not by reference, and removes only the first match; when nothing
            // matches, FindIndex returns -1 and the list is left unchanged.
            var index = AllegatiList.FindIndex(x => x.Key.Equals(SelectedAllegato?.Key));
            if (index != -1)
            {
                AllegatiList.RemoveAt(index);
            }
        }
        /// <summary>
        /// Clears both SelectedAllegato and the grid's own selection so they stay in step. The
        /// re-render then disables the toolbar's Open/Delete, which depend on SelectedAllegato.
        /// </summary>
        private async Task CloseUploader()
        {
            IsUploaderVisible = false;
            SelectedAllegato = null;
            await Grid.DeselectAllAsync();
            StateHasChanged();
        }
        /// <summary>
        /// Runs only after EditForm validation succeeds. A null ChiusuraObj or a blank or
        /// whitespace OTP shows a message through PopUpInvoke and stops without calling OnForward.
        /// </summary>
        private async Task OnSubmit(EditContext context)
        {
            if (String.IsNullOrWhiteSpace(ChiusuraObj?.OTPAnsc))
            {
                await PopUpInvoke.InvokeAsync("Inserire il codice OTP");
                return;
            }
            await OnForward.InvokeAsync(AllegatiList);
        }
        public void HandleExportWizardCancelAction()
        {
            // Only hides the modal; exportFilesModel keeps its last values for the next opening.
            IsExportWizard = false;
        }
        public async void HandleExportWizardSubmitAction()
        {
            IsExportWizard = false;
            // BeginUpdate and EndUpdate group the per-column ExportEnabled changes into one grid
            // update around the export.
            Grid.BeginUpdate();
            foreach (var column in Grid.GetDataColumns().ToList())
            {
                // A column stays exportable only if its caption matches a chosen caption, ignoring
                // case under the current culture. For example, choosing "Note" and "Oggetto"
                // switches off the other five columns for this export.
                if (exportFilesModel.ExportColumnsList.All(x => !String.Equals(x.Caption, column.Caption, StringComparison.CurrentCultureIgnoreCase)))
                {
                    column.ExportEnabled = false;
                    StateHasChanged();
                }
            }
            switch (exportFilesModel.TipoExport)
            {
                case ExportFormatsEnum.CSV:
                    await Grid.ExportToCsvAsync(exportFilesModel.NomeFile);
                    break;
                case ExportFormatsEnum.XML:
                    // Builds XML from AllegatiList rather than the grid, so every item is written
                    // whatever the grid's filter, sort or paging.
                    using (var stream = new MemoryStream())
                    {
                        using (var writer = XmlWriter.Create(stream))
                        {
                            // Root element DocumentElement, with one Dati element per item and one
                            // child element per selected public property.
                            writer.WriteStartElement("DocumentElement");

                            var colonne = Grid.GetDataColumns();
                            foreach (var item in AllegatiList)
                            {
                                writer.WriteStartElement("Dati");
                                foreach (var property in item.GetType().GetProperties())
                                {
                                    // A property is written when some chosen column caption
                                    // matches its name ignoring case, directly or through the
                                    // grid column bound to it.
                                    if (exportFilesModel.ExportColumnsList.Any(x => x.Caption.ToUpper() == property.Name.ToUpper() || colonne.Any(c => c.FieldName == property.Name && c.Caption != null && c.Caption.ToUpper() == x.Caption.ToUpper())))
                                    {
                                        var value = property.GetValue(item);
                                        // A null property value is written as an empty element
                                        // instead of being skipped, so every record carries the
                                        // same elements.
                                        writer.WriteElementString(property.Name, (value != null) ? value.ToString() : "");
                                    }
                                }
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                        }
                        // Runs after the writer's using block has closed, so the writer has
                        // flushed its output into the stream before ToArray copies the bytes for
                        // the JavaScript downloadFile function.
                        await jsRuntime.InvokeAsync<object>("downloadFile", (exportFilesModel.NomeFile + ".xml"), stream.ToArray());
                    }
                    break;
                case ExportFormatsEnum.EXCEL:
                    await Grid.ExportToXlsAsync(exportFilesModel.NomeFile);
                    break;
            }
            // Re-enables export on every column so the next export, or the grid's own buttons,
            // start from the full column set.
            foreach (var column in Grid.GetDataColumns().ToList())
            {
                column.ExportEnabled = true;
            }
            Grid.EndUpdate();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The layout has one column and two rows: the first row takes the remaining height and
            // holds the grid, and the second row sizes to its content and holds the toolbar and
            // popups.
            builder.OpenComponent<DevExpress.Blazor.DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "ListView");
            builder.AddAttribute(2, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(3);
                rows.AddAttribute(4, "Height", "minmax(0,1fr)");
                rows.CloseComponent();
                rows.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(6);
                rows.AddAttribute(7, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(8, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DevExpress.Blazor.DxGridLayoutColumn>(9);
                columns.AddAttribute(10, "Width", "minmax(0px, 1fr)");
                columns.CloseComponent();
            }));
            builder.AddAttribute(11, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(12);
                items.AddAttribute(13, "Row", 0);
                items.AddAttribute(14, "Template", (RenderFragment)RenderAllegatiGrid);
                items.CloseComponent();
                items.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(76);
                items.AddAttribute(77, "Row", 1);
                items.AddAttribute(78, "Template", (RenderFragment)RenderToolbarAndPopups);
                items.CloseComponent();
            }));
            builder.CloseComponent();

            // The OTP form is a sibling placed after the layout, bound to ChiusuraObj, with FormId
            // rendered as its id attribute.
            builder.OpenComponent<EditForm>(113);
            builder.AddAttribute(114, "Model", ChiusuraObj);
            builder.AddAttribute(115, "id", FormId);
            builder.AddAttribute(116, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSubmit));
            // The EditContext is not used; the fragment always renders the same OTP layout.
            builder.AddAttribute(117, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderOtpForm));
            builder.CloseComponent();
        }

        private void RenderAllegatiGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DevExpress.Blazor.DxGrid>(15);
            builder.AddAttribute(16, "Data", AllegatiList);
            builder.AddAttribute(17, "PageSize", 30);
            builder.AddAttribute(18, "CssClass", "h-100 gaptoolbar");
            builder.AddAttribute(19, "PagerPosition", DevExpress.Blazor.GridPagerPosition.Bottom);
            builder.AddAttribute(20, "PagerNavigationMode", DevExpress.Blazor.PagerNavigationMode.InputBox);
            builder.AddAttribute(21, "ShowGroupPanel", ShowGroupPanel);
            builder.AddAttribute(22, "FocusedRowEnabled", true);
            // A double-click opens the uploader on the clicked row, while a single click only
            // updates the selection.
            builder.AddAttribute(23, "RowDoubleClick", EventCallback.Factory.Create<DevExpress.Blazor.GridRowClickEventArgs>(this, args => OpenUploader(false, args)));
            builder.AddAttribute(24, "RowClick", EventCallback.Factory.Create<DevExpress.Blazor.GridRowClickEventArgs>(this, args => SelectedItem(args)));
            builder.AddAttribute(25, "CustomizeElement", (Action<DevExpress.Blazor.GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
            builder.AddAttribute(26, "SelectionMode", DevExpress.Blazor.GridSelectionMode.Single);
            builder.AddAttribute(27, "AllowSelectRowByClick", true);
            builder.AddAttribute(28, "SearchTextParseMode", DevExpress.Blazor.GridSearchTextParseMode.GroupWordsByAnd);
            builder.AddAttribute(29, "FilterMenuButtonDisplayMode", DevExpress.Blazor.GridFilterMenuButtonDisplayMode.Always);
            builder.AddAttribute(30, "KeyboardNavigationEnabled", true);
            builder.AddAttribute(31, "TextWrapEnabled", false);
            builder.AddAttribute(32, "Columns", (RenderFragment)(columns =>
            {
                // Sequence numbers 33–37 repeat on each pass; this is valid because they mark a
                // position in the source, not an instance.
                foreach (var fieldName in GridColumnFields)
                {
                    columns.OpenComponent<DevExpress.Blazor.DxGridDataColumn>(33);
                    columns.AddAttribute(34, "DisplayFormat", "G");
                    columns.AddAttribute(35, "TextAlignment", DevExpress.Blazor.GridTextAlignment.Left);
                    columns.AddAttribute(36, "Caption", CustomUtils.GetDisplayName<DocumentoAllegatoDatiDTO>(fieldName));
                    columns.AddAttribute(37, "FieldName", fieldName);
                    columns.CloseComponent();
                }
            }));
            // The capture runs whenever the grid instance is created, keeping Grid pointed at the
            // live component used by export, column chooser and deselect.
            builder.AddComponentReferenceCapture(74, value => Grid = (DevExpress.Blazor.DxGrid)value);
            builder.CloseComponent();
        }

        private void RenderToolbarAndPopups(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GenericToolbar>(79);
            builder.AddAttribute(80, "HasNew", true);
            builder.AddAttribute(81, "HasOpen", true);
            builder.AddAttribute(82, "HasDelete", true);
            builder.AddAttribute(83, "HasTools", true);
            builder.AddAttribute(84, "OnClickOpen", EventCallback.Factory.Create(this, () => OpenUploader(false, null)));
            builder.AddAttribute(85, "OnClickNew", EventCallback.Factory.Create(this, () => OpenUploader(true, null)));
            builder.AddAttribute(86, "OnClickDelete", EventCallback.Factory.Create(this, DeleteDocumento));
            builder.AddAttribute(87, "OnClickExportWizard", EventCallback.Factory.Create(this, () => { IsExportWizard = true; }));
            // Open and Delete act on SelectedAllegato, so they are enabled only while a row is
            // selected.
            builder.AddAttribute(88, "IsOpenDeleteEnabled", SelectedAllegato != null);
            builder.AddAttribute(89, "OnClickColumnChooser", EventCallback.Factory.Create(this, () => Grid.ShowColumnChooser()));
            // Toggling the flag re-renders the grid with its grouping panel shown or hidden.
            builder.AddAttribute(90, "OnClickPanel", EventCallback.Factory.Create(this, () => { ShowGroupPanel = !ShowGroupPanel; }));
            builder.CloseComponent();

            if (IsUploaderVisible)
            {
                builder.OpenComponent<DocumentoAllegatoDatiUpload>(91);
                // The uploader is in the tree only while IsUploaderVisible is true, so each
                // opening creates it fresh with the current selection.
                builder.AddAttribute(92, "IsUploaderVisible", IsUploaderVisible);
                builder.AddAttribute(93, "CloseUploader", EventCallback.Factory.Create(this, CloseUploader));
                builder.AddAttribute(94, "AllegatiList", AllegatiList);
                builder.AddAttribute(95, "SelectedAllegato", SelectedAllegato);
                // Messages from the uploader are passed through unchanged to the parent's
                // PopUpInvoke.
                builder.AddAttribute(96, "PopUpInvoke", EventCallback.Factory.Create<string>(this, new Func<string, Task>(message => PopUpInvoke.InvokeAsync(message))));
                builder.CloseComponent();
            }

            if (IsExportWizard)
            {
                builder.OpenComponent<SmallGenericModal>(97);
                builder.AddAttribute(98, "IsVisible", IsExportWizard);
                builder.AddAttribute(99, "Height", "minmax(0,1fr)");
                builder.AddAttribute(100, "Width", "700");
                builder.AddAttribute(101, "Title", "Esportazione Guidata su File");
                builder.AddAttribute(102, "CancelAction", EventCallback.Factory.Create(this, HandleExportWizardCancelAction));
                // HandleExportWizardSubmitAction is async void, so the EventCallback cannot await
                // the export; the callback's own re-render can happen before the export finishes.
                builder.AddAttribute(103, "SubmitAction", EventCallback.Factory.Create(this, HandleExportWizardSubmitAction));
                builder.AddAttribute(104, "SubmitLabel", "Esporta");
                builder.AddAttribute(105, "IsSubmitEnabled", IsExportSubmitEnabled);
                builder.AddAttribute(106, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<ExportWizard>(107);
                    // ExportWizard receives the live grid instance.
                    content.AddAttribute(108, "GridParameter", Grid);
                    content.AddAttribute(109, "IsSubmitValid", EventCallback.Factory.Create<bool>(this, isEnabled => { IsExportSubmitEnabled = isEnabled; }));
                    content.AddAttribute(110, "exportFilesModel", exportFilesModel);
                    // Together with the attribute above, this forms a two-way binding: the wizard
                    // gets the current model and hands back its edited copy.
                    content.AddAttribute(111, "exportFilesModelChanged", EventCallback.Factory.Create<ExportFilesModel>(this, value => { exportFilesModel = value; }));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        private void RenderOtpForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DevExpress.Blazor.DxFormLayout>(118);
            builder.AddAttribute(119, "ChildContent", (RenderFragment)(layout =>
            {
                // An empty item spanning 8 of the layout's 12 medium-width columns, which pushes
                // the OTP field into the remaining 4 on the right.
                layout.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(120);
                layout.AddAttribute(121, "ColSpanMd", 8);
                layout.CloseComponent();
                layout.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(123);
                layout.AddAttribute(124, "ColSpanMd", 4);
                layout.AddAttribute(125, "Caption", "Conferma OTP Servizio ANSC");
                layout.AddAttribute(126, "CaptionPosition", DevExpress.Blazor.CaptionPosition.Horizontal);
                layout.AddAttribute(127, "CssClass", "FormItemCaption");
                layout.AddAttribute(128, "ChildContent", (RenderFragment<object>)(itemContext => item =>
                {
                    item.OpenComponent<DevExpress.Blazor.DxTextBox>(129);
                    item.AddAttribute(130, "Id", "chiusuraANSCOTPAnsc");
                    // Text and TextChanged bind the box two-way to ChiusuraObj.OTPAnsc, so
                    // OnSubmit sees the typed value.
                    item.AddAttribute(131, "Text", ChiusuraObj.OTPAnsc);
                    item.AddAttribute(132, "TextChanged", EventCallback.Factory.Create<string>(this, value => { ChiusuraObj.OTPAnsc = value; }));
                    // TextExpression names the bound field, so the EditForm's validation can
                    // attach messages and state to this input.
                    item.AddAttribute(133, "TextExpression", (Expression<Func<string>>)(() => ChiusuraObj.OTPAnsc));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}

/*
 * Shows a civil-status act as a read-only preview in a full-screen window and runs its print flow.
 * StartAnteprima downloads the act's layout by ID and picks a display mode from VersioneA4. A
 * report layout goes into a DevExpress report viewer; an A4 layout goes into a read-only rich text
 * editor. LoadAnteprimaAtto then asks the server for the wizard, binds the act's XML data to the
 * report and feeds the "VariabiliA3" table to the editor's mail merge. Printing goes through the
 * closing dialog, then AfterPrint prints, reloads, can mark the act as printed on the server and
 * restores the unprinted layout.
 */
using Microsoft.AspNetCore.Components;
using DevExpress.Blazor;
using DevExpress.Blazor.RichEdit;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using System;
using DevExpress.Blazor.Office;
using DevExpress.Blazor.Reporting;
using DevExpress.Blazor.Reporting.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using Variabile = Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Variabile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using BarMode = DevExpress.Blazor.Office.BarMode;
using Microsoft.AspNetCore.Components.Web;
using DevExpress.Drawing;
using Font = System.Drawing.Font;
using Microsoft.AspNetCore.Components.Rendering;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.WizardCore.Stampe
{
    /// <summary>
    /// Render tree is built by hand in BuildRenderTree, so every child component and reference
    /// capture is declared there.
    /// </summary>
    public class AnteprimaAtto : ComponentBase
    {
        /// <summary>
        /// One report instance is kept for the component's lifetime. It is reloaded from XML on
        /// each StartAnteprima and after each print, and it is also handed to the closing dialog
        /// and to PrintModal.
        /// </summary>
        XtraReport report = new XtraReport();
        protected int Width { get; set; } = 900;
        protected int Height { get; set; } = 1200;
        /// <summary>
        /// Passed as the header title in BuildHeader.
        /// </summary>
        protected string Title = "Documento";
        /// <summary>
        /// Bound to the Loader in the header.
        /// </summary>
        protected bool IsLoading { get; set; }
        #region inject
        [Inject] public RestAPI Apis { get; set; }
        #endregion

        #region parameters
        /// <summary>
        /// Drives the DxWindow's Visible parameter; the window's VisibleChanged callback writes
        /// back into it.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Invoked by the back button, by OnHandleCancel, and by StartAnteprima when ID is 0.
        /// </summary>
        [Parameter] public EventCallback OnClose { get; set; }

        /// <summary>
        /// Key of the layout to download. With a value of 0 StartAnteprima closes the preview
        /// instead of loading.
        /// </summary>
        [Parameter] public int ID { get; set; }
        /// <summary>
        /// Act identifier sent to the server when an official print marks the act as printed.
        /// </summary>
        [Parameter] public int IdAtto { get; set; }
        /// <summary>
        /// When already true, the dialogs are told not to accept closing the act and AfterPrint
        /// never posts the printed flag.
        /// </summary>
        [Parameter] public bool isAttoStampato { get; set; } = false;
        /// <summary>
        /// Forwarded unchanged to ChiusuraAttoPopUp.Show and to PrintModal.
        /// </summary>
        [Parameter] public DateTime DataRedazione { get; set; }
        [Parameter] public int Numero { get; set; }
        /// <summary>
        /// Passed as the text argument to ChiusuraAttoPopUp.Show.
        /// </summary>
        [Parameter] public string Text { get; set; }

        #endregion
        /// <summary>
        /// Captured by BuildContent only while isReport is true, so it is null in A4 mode.
        /// </summary>
        private DxReportViewer reportViewer;
        /// <summary>
        /// Captured by BuildContent only while IsDocument is true. OpenPrintPreview, FormatDocument
        /// and AfterPrint use it in A4 mode.
        /// </summary>
        private DxRichEdit richEdit;
        /// <summary>
        /// Last layout DTO returned by GetData. AfterPrint sends it to the server along with the
        /// merged A4 document.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LayoutAttoDTO Original { get; set; }
        /// <summary>
        /// Set when VersioneA4 is not true. BuildContent then renders the report viewer, and
        /// AfterPrint takes the report branch.
        /// </summary>
        private bool isReport { get; set; } = false;
        /// <summary>
        /// Set when VersioneA4 is true. BuildContent then renders the rich edit, and
        /// OpenPrintPreview builds InfoA4 from the merged document.
        /// </summary>
        private bool IsDocument { get; set; } = false;
        private bool IncludeAnnotations { get; set; } = false;
        /// <summary>
        /// Two-way bound to the rich edit's DocumentContent. It starts as the downloaded layout
        /// bytes.
        /// </summary>
        protected byte[] DocumentContent { get; set; }
        /// <summary>
        /// Message shown by the info popup after the printed-flag request in AfterPrint.
        /// </summary>
        protected string PopUpText { get; set; } = "";
        /// <summary>
        /// Stream the report layout was loaded from. AfterPrint rewinds it to rebuild the report
        /// after printing.
        /// </summary>
        private MemoryStream originalReportStream { get; set; }
        /// <summary>
        /// A4 layout bytes as downloaded. AfterPrint reloads them to undo the server-formatted
        /// document used for printing.
        /// </summary>
        private byte[] OriginalByteArray { get; set; }
        /// <summary>
        /// True only when the last dialog result was Stampa with ATTO_UFFICIALE settings;
        /// AfterPrint uses it to decide on marking the act printed.
        /// </summary>
        private bool _Stampato { get; set; }
        /// <summary>
        /// Occhiello, Posizione and Foglio are copied from the downloaded layout and passed to the
        /// closing dialog and to PrintModal.
        /// </summary>
        protected Common.Models.Base.TipoOcchiello Occhiello { get; set; }
        protected Common.Models.Base.TipoPosizione Posizione { get; set; }
        protected Common.Models.Base.TipoFoglio Foglio { get; set; } 
        /// <summary>
        /// Created in OpenPrintPreview in A4 mode only. It holds the mail-merged document with a
        /// page count of 1.
        /// </summary>
        protected InfoDocumentoA4 InfoA4 { get; set; }
        /// <summary>
        /// Controls whether BuildContent renders the InfoPopUp; its Confirm callback resets it.
        /// </summary>
        protected bool IsPopUpInfoVisible { get; set; } = false;

        /// <summary>
        /// Model returned by the closing dialog; FormatDocument reads its OcchielloA4.
        /// </summary>
        protected PredisposizioneStampaForm StampaForm { get; set; }

        /// <summary>
        /// Data for the rich edit's mail merge. It starts empty so the editor always gets a table,
        /// and it is replaced by the "VariabiliA3" table when present.
        /// </summary>
        DataTable _MailMergeData { get; set; } = new DataTable();
        /// <summary>
        /// Together with the mode flags, decides which PrintModal variant BuildContent renders. The
        /// A4 variant reads InfoA4, so InfoA4 must be set before this turns true in A4 mode.
        /// </summary>
        protected bool isPrintPreviewVisible { get; set; } = false;
        /// <summary>
        /// Built only for second-sheet layouts that carry an using entity; LoadAnteprimaAtto adds a
        /// copy of it to the report data set.
        /// </summary>
        DataTable? dtEnteUtilizzatore;
        /// <summary>
        /// Captured from the hidden ChiusuraAttoPopUp that BuildContent always renders, so
        /// OpenPrintPreview can call Show on it.
        /// </summary>
        public ChiusuraAttoPopUp ChiusuraAttoPopUp { get; set; }

        /// <summary>
        /// Loading starts after the first render so that component references captured during
        /// rendering, such as the closing popup, exist before they are used.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await StartAnteprima();
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// Downloads the layout, picks report or A4 mode, fills the viewer or editor, then binds
        /// data through LoadAnteprimaAtto. AfterPrint calls it again to refresh after printing.
        /// </summary>
        protected async Task StartAnteprima()
        {
            // An ID of 0 means there is nothing to show, so the preview asks its parent to close.
            if (ID != 0)
            {
                LayoutAttoDTO download = await GetData();
                Original = download;

                // Comparing the result of the equality with true adds nothing; the branch runs
                // when Foglio is SecondoFoglio and an entity is present.
                if((download.Foglio == Common.Models.Base.TipoFoglio.SecondoFoglio == true) && (download.EnteUtilizzatore != null))
                {
                    // Maps the single entity into a data set through the mapper with table name
                    // "Ente Utilizzatore" and keeps its first table. That table belongs to the
                    // mapper's data set, which is why LoadAnteprimaAtto adds a copy.
                    dtEnteUtilizzatore = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<EnteUtilizzatoreReportDTO>(new List<EnteUtilizzatoreReportDTO>() { download.EnteUtilizzatore }, "Ente Utilizzatore", true, false).Tables[0];
                    // Makes column lookups on this table ignore case.
                    dtEnteUtilizzatore.CaseSensitive = false;
                    Console.WriteLine("dtEnteUtilizzatore: " + dtEnteUtilizzatore?.TableName);
                }

                // VersioneA4 is a nullable comparison here, so null or false both select the
                // report path.
                if (download.VersioneA4 == true)
                {
                    // The flag is set and a render requested before loading so that BuildContent
                    // switches to the rich edit.
                    IsDocument = true;
                    StateHasChanged();
                    await UploadDocumentText(download);
                } 
                else
                {
                    // Report mode: the flag is set and a render requested before the viewer is
                    // configured.
                    isReport = true;
                    StateHasChanged();
                    // Shows the viewer's loading panel and hides the Search and Parameters tabs.
                    reportViewer.LoadingPanelVisible = true;
                    reportViewer.TabPanelModel[TabContentKind.Search].Visible = false;
                    reportViewer.TabPanelModel[TabContentKind.Parameters].Visible = false;
                    // Removes every export format whose name is not "Pdf", leaving only PDF
                    // export.
                    reportViewer.ExportModel.AvailableFormats.RemoveAll(item => item.Name != "Pdf");
                    await UploadReport(download);
                }

                // These values are read from the layout after the viewer or editor is filled and
                // are what the dialogs receive as sheet, position and header.
                Occhiello = download.Occhiello;
                Posizione = download.Posizione;
                Foglio = download.Foglio;
                // Data binding runs after the layout is loaded, because LoadAnteprimaAtto sets the
                // data source on the already loaded report.
                await LoadAnteprimaAtto(download);
                StateHasChanged();
            }
            else
            {
                // Not awaited by anything else; the parent decides what closing means.
                await OnClose.InvokeAsync();
            }
        }

        /// <summary>
        /// Hides the viewer's built-in Print item and adds a "Stampa" item. This way, printing from
        /// the report toolbar always goes through OpenPrintPreview and the closing dialog.
        /// </summary>
        private void OnCustomizeToolbar(DevExpress.Blazor.Reporting.Models.ToolbarModel toolbarModel)
        {
             
            // Matches by item Id "Print"; every item with that Id is hidden, not removed.
            foreach (var menu in toolbarModel.AllItems)
            {
                if (menu.Id == "Print")
                {
                    menu.Visible = false;
                }
            }
    
            // Appended at the end of AllItems with adaptive priority 1 and the print icon class.
            toolbarModel.AllItems.Add(new DevExpress.Blazor.Reporting.Models.ToolbarItem()
            {
                IconCssClass = "oi oi-print",
                Text = "Stampa",
                AdaptiveText = "Stampa",
                AdaptivePriority = 1,
                Click = new Func<ToolbarItemClickEventArgs, Task>(this.OpenPrintPreview)
            });
        }

        /// <summary>
        /// Rebuilds the rich edit toolbar with a single FileCommon group. All groups are cleared
        /// first, then the open, download, new, save and print items are removed from that group.
        /// </summary>
        private void OnCustomizeToolbarDocument(IToolbar toolbarModel)
        {
            BarGroupCollection groups = toolbarModel.Groups;
            ((BarItemCollectionBase<IBarGroup>)groups).Clear();
            IBarGroup barGroup = groups.Add(RichEditRibbonGroupNames.FileCommon);
            ((BarItemCollectionBase<IBarItem>)barGroup.Items).Remove(RichEditBarItemNames.OpenDocument);
            ((BarItemCollectionBase<IBarItem>)barGroup.Items).Remove(RichEditBarItemNames.DownloadMenu);
            ((BarItemCollectionBase<IBarItem>)barGroup.Items).Remove(RichEditBarItemNames.NewDocument);
            ((BarItemCollectionBase<IBarItem>)barGroup.Items).Remove(RichEditBarItemNames.SaveDocument);
            ((BarItemCollectionBase<IBarItem>)barGroup.Items).Remove(RichEditBarItemNames.PrintDocument);
            // Inserted at position 0. The second lambda always returns false, so the button never
            // shows as checked; clicking it calls OpenPrintPreview with null arguments, which the
            // method does not read.
            IBarCheckableButton barCheckableButton = barGroup.Items.AddCustomCheckButton(0, "Stampa", (() => OpenPrintPreview(null)), (() => false));
            barCheckableButton.IconCssClass = "oi oi-print";
            ((IBarItem)barCheckableButton).Tooltip = "Stampa Documento.";
        }

        /// <summary>
        /// Shared print entry for both toolbars. It prepares the A4 buffer if needed, shows the
        /// closing dialog and runs AfterPrint only for a Stampa result.
        /// </summary>
        private async Task OpenPrintPreview(ToolbarItemClickEventArgs args)
        {
            // In A4 mode the document sent to the dialog is the editor's mail-merged output, not
            // the raw layout, so printed fields contain the merged values.
            if(IsDocument) {
                InfoA4 = new InfoDocumentoA4();
                var document = await richEdit.DocumentAPI.MailMergeAsync();
                InfoA4.Buffer = document;
                InfoA4.NrPagine = 1;
            }
            // Waits until the user closes the dialog. The empty strings and 0 are passed for
            // register and office, and the mode flag tells the dialog whether InfoA4 or the report
            // applies.
            StampaChiudiAttoReturnModel result = await ChiusuraAttoPopUp.Show(TipoFunzioni.Stampa, !isAttoStampato, report, Text ,DataRedazione, Numero, "", 0,Foglio,Posizione,Occhiello, false, Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe.TipoStampa.ATTO, IsDocument, InfoA4, null);
            // Stored even when the dialog did not return Stampa, so FormatDocument reads the
            // latest choice.
            StampaForm = result.Model;

            // AfterPrint runs only when the dialog returns Stampa. Any other choice, including
            // cancelling, leaves the preview and the act untouched. Only an official print counts
            // as printed.
            if (result.TipoPredisposizioneChiusura == Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.PredisposizioneChiusura.Stampa)
            {
                // A null model makes the comparison false, so _Stampato stays false and the act is
                // not marked printed.
                _Stampato = result.Model?.Impostazioni == ImpostazioniStampa.ATTO_UFFICIALE;
                await AfterPrint(result);
            }
        }

        /// <summary>
        /// Loads the A4 buffer into the editor and, unless the header type is NonDispnibile, swaps
        /// the contents of the first two cells of the first table. It needs InfoA4 and StampaForm,
        /// both set by OpenPrintPreview.
        /// </summary>
        private async Task FormatDocument()
        {
            Document? document = richEdit.DocumentAPI;
            await richEdit.LoadDocumentAsync(InfoA4.Buffer);

            // Returns after loading, so with no header the document is shown exactly as merged.
            if(StampaForm.OcchielloA4 == Common.Models.Base.TipoOcchiello.NonDispnibile)
            {
                return;
            }

            // Batches the edits so the editor applies them together at EndUpdate.
            document.BeginUpdate(true);
            var section = await document.Sections.GetAsync(0);
            var table = await document.Tables.GetAsync(0);
            var col0 = table.Rows[0].Cells[0];
            var col1 = table.Rows[0].Cells[1];

            // Both cells' RTF is read before any insertion, so each insertion uses the cell's
            // original content rather than already modified text.
            var col0rtf = await document.GetRtfAsync(table.Rows[0].Cells[0].Interval);
            var col1rtf = await document.GetRtfAsync(table.Rows[0].Cells[1].Interval);

            try
            {
                // Each cell's RTF is inserted at the start of the other cell. With "A" in cell 0
                // and "B" in cell 1, cell 0 receives "B" first and cell 1 receives "A".
                await document.AddRtfAsync(table.Rows[0].Cells[0].Interval.Start, col1rtf);
                await document.AddRtfAsync(table.Rows[0].Cells[1].Interval.Start, col0rtf);
            }
            catch (Exception add)
            {
                // An insertion error is only logged; execution continues to EndUpdate, so the
                // update block is always closed.
                Console.WriteLine(add.Message);
            }
            document.EndUpdate();

            // Reads the civil-status parameters from the server; only A4NonStampareBordi is looked
            // at here.
            var paramsModel = await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileParametroDTO>("/api/Parametri");

            if (paramsModel.A4NonStampareBordi)
            {
                var tabella = await document.Tables.GetAsync(0);
            }
        }

        #region Mappers
        /// <summary>
        /// Fetches the layout for the current ID. This is the single source of the layout, data XML
        /// and schema used by the rest of the component.
        /// </summary>
        private async Task<LayoutAttoDTO> GetData()
        {
            return await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LayoutAttoDTO>($"api/AttiStatoCivile/LayoutReadXML/{ID}");
        }

        /// <summary>
        /// Keeps two references to the downloaded bytes. DocumentContent feeds the editor, and
        /// OriginalByteArray is reloaded after printing.
        /// </summary>
        private async Task UploadDocumentText(LayoutAttoDTO download)
        {
            OriginalByteArray = download.LayoutPresentato;
            DocumentContent = download.LayoutPresentato;
        }

        /// <summary>
        /// Posts LayoutRichiesto to the server to get the wizard, then fills a DataSet from the
        /// layout's XML schema and data, binds it to the report and builds the report pages. Any
        /// exception is logged to the console and the preview stays as already loaded.
        /// </summary>
        private async Task LoadAnteprimaAtto(LayoutAttoDTO download)
        {
            try
            {
                Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Wizard? wizard = await Apis.Post<Torlanex.ProgettoAnagrafe.WizardCore.Models.WizardRequestDTO, Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Wizard>("api/Report/GetWizard", new Torlanex.ProgettoAnagrafe.WizardCore.Models.WizardRequestDTO { WizardStream = download.LayoutRichiesto });

                // Nothing is bound when the server returns no wizard.
                if (wizard != null && report != null)
                {


                    DataSet ds = new DataSet();
                    // Both XML strings are required; with either one empty, the report keeps no
                    // new data source and the mail merge table is not changed.
                    if (!String.IsNullOrEmpty(download.LayoutDataSetData) && !String.IsNullOrEmpty(download.LayoutDataSetSchema))
                    {
                        StringReader stringReader = new StringReader(download.LayoutDataSetData);
                        StringReader stringReaderSchema = new StringReader(download.LayoutDataSetSchema);

                        // The schema is read before the data so that the data rows load into the
                        // declared tables and column types.
                        ds.ReadXmlSchema(stringReaderSchema);
                        ds.ReadXml(stringReader);

                        // The entity table is added only when the data set has no table of that
                        // name. A copy is used because a DataTable that already belongs to another
                        // DataSet cannot be added to a second one.
                        if (dtEnteUtilizzatore != null && !ds.Tables.Contains("Ente Utilizzatore"))
                        {
                            ds.Tables.Add(dtEnteUtilizzatore.Copy());
                            // Makes the whole data set ignore case in name lookups after the extra
                            // table is added.
                            ds.CaseSensitive = false;
                        }
                        report.DataSource = ds;

                        // Rebuilds the report pages against the new data source.
                        report.CreateDocument();

                        List<XRControl>? RemoveControl = null;

                        // Scans each band for controls tagged MODIFICA, descending into panels.
                        foreach (Band band in report.Bands)
                        {
                            GetControlliRemove(band, RemoveControl);
                        }

                        // The indexer returns null for a missing table, so an absent "VariabiliA3"
                        // leaves the mail merge with an empty table.
                        _MailMergeData = ds.Tables["VariabiliA3"] ?? new DataTable();
                        StateHasChanged();
                    }
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads the report layout from the downloaded bytes and keeps the stream so AfterPrint can
        /// rewind it and reload the same layout.
        /// </summary>
        private async Task UploadReport(LayoutAttoDTO download)
        {
                MemoryStream ms = new MemoryStream(download.LayoutPresentato);
                originalReportStream = ms;
                report.LoadLayoutFromXml(ms);
        }

        /// <summary>
        /// Recursively collects controls whose Tag text is "MODIFICA", descending only into XRPanel
        /// containers. Tag.ToString() requires every visited control to have a non-null Tag; inside
        /// LoadAnteprimaAtto any throw lands in its catch.
        /// </summary>
        private void GetControlliRemove(XRControl Contenitore, List<XRControl> RemoveControl)
        {
            foreach (XRControl controllo in Contenitore.Controls)
            {
                // A tagged control is collected and not searched further, even when it is a panel.
                if (controllo.Tag.ToString() == "MODIFICA")
                {
                    if (RemoveControl == null)
                    {
                        RemoveControl = new List<XRControl>();
                    }

                    RemoveControl.Add(controllo);
                }
                else
                {
                    if (controllo is XRPanel)
                    {
                        // The same list reference is passed down, so panel children are added to
                        // the list the caller passed in.
                        GetControlliRemove(controllo, RemoveControl);
                    }
                }
            }
        }
        /// <summary>
        /// Walks a container's controls. It records each binding in UC and adjusts the font size
        /// for variables that declare a body character count. Controls whose variable value was
        /// edited go into EditedControl, and controls tagged MODIFICA go into RemoveControl.
        /// For two bindings with the same control name, or the same label placeholder met twice,
        /// only the first is recorded.
        /// </summary>
        public static void ControlsCycle(Dictionary<string, string> UC, XRControl Contenitore, Wizard Wizard, List<XRControl>? EditedControl, List<XRControl>? RemoveControl)
        {

            // Each control is handled in three ways: expression bindings, data bindings, and, for
            // labels, bracketed placeholders in the text. Panels are then recursed into with the
            // same arguments.
            foreach (XRControl controllo in Contenitore.Controls)
            {
                // A MODIFICA control is collected and skipped entirely: its bindings are not read
                // and its children are not visited.
                if (controllo.Tag.ToString() == "MODIFICA")
                {
                    if (RemoveControl == null)
                    {
                        RemoveControl = new List<XRControl>();
                    }

                    RemoveControl.Add(controllo);
                }
                else
                {
                    if (controllo.ExpressionBindings != null)
                    {
                        foreach (ExpressionBinding item in controllo.ExpressionBindings)
                        {
                            if (UC == null)
                            {
                                UC = new Dictionary<string, string>();
                            }

                            // Brackets are stripped from the expression, so "[Variabili.Nome]"
                            // becomes "Variabili.Nome".
                            string tmp = item.Expression.Replace("[", "").Replace("]", "");
                            // Keyed by control name, so for a control with several bindings only
                            // the first is kept.
                            UC.TryAdd(controllo.Name, tmp);

                            // Only bindings on the "Variabili." prefix are looked up in the
                            // wizard. The prefix is ten characters long, matching the 10 given to
                            // Mid.
                            if (tmp.StartsWith("Variabili."))
                            {
                                // The lookup result is cast with as, so an object that is not a
                                // Variabile gives null and is skipped.
                                Variabile? tmpVariabile = Wizard.GetOggettoInterno(tmp.Mid(10)) as Variabile;
                                if (tmpVariabile != null)
                                {
                                    // Controllo se ci sono dei caratteri del corpo specificati nella variabile
                                    if (tmpVariabile.CaratteriCorpo != 0)
                                    {
                                        // Se ci sono controllo se sono compressi oppure no e di conseguenza
                                        // cambio la dimensione del carattere
                                        if (tmpVariabile.Carattere == Variabile.TipoCarattere.Compresso)
                                        {
                                            // A new font replaces the control's font, keeping its
                                            // family: 8 pt for compressed variables, 9.75 pt
                                            // otherwise.
                                            Font NewFont = new Font(controllo.Font.Name, 8.0f);
                                            controllo.Font = NewFont;
                                        }
                                        else
                                        {
                                            Font NewFont = new Font(controllo.Font.Name, 9.75f);
                                            controllo.Font = NewFont;
                                        }
                                    }

                                    // A control is added once for each edited binding it has, so
                                    // the same control can appear more than once.
                                    if (tmpVariabile.ValoreEditato())
                                    {
                                        if (EditedControl == null)
                                        {
                                            EditedControl = new List<XRControl>();
                                        }

                                        EditedControl.Add(controllo);
                                    }
                                }
                            }

                        }
                    }

                    // Legacy data bindings get the same treatment as expression bindings, using
                    // DataMember as the field path. TryAdd keeps an entry already added for this
                    // control name.
                    foreach (XRBinding bind in controllo.DataBindings)
                    {
                        if (UC == null)
                        {
                            UC = new Dictionary<string, string>();
                        }
                        // If the control already has an expression binding entry, this one is
                        // ignored.
                        UC.TryAdd(controllo.Name, bind.DataMember);
                        if (bind.DataMember.StartsWith("Variabili."))
                        {
                            Variabile? tmpVariabile = Wizard.GetOggettoInterno(bind.DataMember.Mid(10)) as Variabile;
                            if (tmpVariabile != null)
                            {
                                // Controllo se ci sono dei caratteri del corpo specificati nella variabile
                                if (tmpVariabile.CaratteriCorpo != 0)
                                {
                                    // Se ci sono controllo se sono compressi oppure no e di conseguenza
                                    // cambio la dimensione del carattere
                                    if (tmpVariabile.Carattere == Variabile.TipoCarattere.Compresso)
                                    {
                                        Font NewFont = new Font(controllo.Font.Name, 8.0f);
                                        controllo.Font = NewFont;
                                    }
                                    else
                                    {
                                        Font NewFont = new Font(controllo.Font.Name, 9.75f);
                                        controllo.Font = NewFont;
                                    }
                                }

                                if (tmpVariabile.ValoreEditato())
                                {
                                    if (EditedControl == null)
                                    {
                                        EditedControl = new List<XRControl>();
                                    }

                                    EditedControl.Add(controllo);
                                }
                            }
                        }
                    }

                    // Labels can embed fields in their text. These only mark edited controls and
                    // never change the font.
                    if (controllo is XRLabel)
                    {
                        // Ora passo a vedere se il controlo label contiene dentro delle variabili
                        foreach (Match item in Regex.Matches(controllo.Text, "\\[\\w+\\.\\w+\\]", RegexOptions.Multiline))
                        {
                            if (UC == null)
                            {
                                UC = new Dictionary<string, string>();
                            }
                            string tmp = item.Value.Replace("[", "").Replace("]", "");
                            // Here the key is the placeholder itself, not the control name, so the
                            // dictionary mixes control names and field paths.
                            UC.TryAdd(tmp, tmp);

                            if (tmp.StartsWith("Variabili."))
                            {
                                Variabile? tmpVariabile = Wizard.GetOggettoInterno(tmp.Mid(10)) as Variabile;
                                if (tmpVariabile != null)
                                {
                                    if (tmpVariabile.ValoreEditato())
                                    {
                                        if (EditedControl == null)
                                        {
                                            EditedControl = new List<XRControl>();
                                        }

                                        EditedControl.Add(controllo);
                                    }
                                }
                            }
                        }
                    }

                    // Only panels are treated as containers; the same dictionary and lists are
                    // passed to the nested call.
                    if (controllo is XRPanel)
                    {
                        ControlsCycle(UC, controllo, Wizard, EditedControl, RemoveControl); 
                    }
                }
            }
        }

        /// <summary>
        /// Prints in the current mode, reloads the preview, marks the act as printed when needed,
        /// and finally restores the unprinted layout.
        /// </summary>
        protected async Task AfterPrint(StampaChiudiAttoReturnModel model)
        {
            // Report mode prints the report as currently bound in the viewer.
            if (isReport)
            {
               await reportViewer.PrintAsync();
            } else
            {
                // A4 mode sends the merged buffer, the original layout and the border setting to
                // the server. It then loads the returned OpenXml document and prints that, instead
                // of the on-screen content.
                var paramsModel = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
                var req = new RichEditFormattedDTO{
                    document = InfoA4.Buffer,
                    original = Original,
                    a4StampaBordi = paramsModel.A4NonStampareBordi
                };
                RichEditFormattedResponseDTO res = await Apis.Post<RichEditFormattedDTO, RichEditFormattedResponseDTO>("api/AttiStatoCivile/Test", req);
                await richEdit.LoadDocumentAsync(res.Document, DocumentFormat.OpenXml);
                await richEdit.PrintDocumentAsync();
            }

            // Reloads from the server after printing, which replaces the layout, data and mode
            // flags with fresh copies.
            await StartAnteprima();

            // Marks the act as printed only on the first official print: never when the act was
            // already printed, and never for a non-official print.
            if (!isAttoStampato && _Stampato == true)
            {
                // Header and position come from the dialog's returned model, not from the
                // downloaded layout.
                var req = new Common.Models.StatoCivile.AttiStatoCivile.SetStampatoRequestDTO()
                {
                    IDAtto = IdAtto,
                    Occhiello = model.Occhiello,
                    Posizione = model.Posizione
                };
                var res = await Apis.Post<Common.Models.StatoCivile.AttiStatoCivile.SetStampatoRequestDTO, Common.Models.Base.ResponseInfoDTO>("api/AttiStatoCivile/Stampato", req);

                // Either outcome opens the info popup; a failure appends the server's message
                // queue to the text.
                if (res.Eseguito)
                {
                    PopUpText = "Stampa Ufficiale Effettuata";
                    IsPopUpInfoVisible = true;
                }
                else
                {
                    PopUpText = "Errore durante l'aggiornamento dell'Atto: " + res.CodaMessaggi;
                    IsPopUpInfoVisible = true;
                }
            }

            if (isReport)
            {
                // The stream was already read to its end by the reload, so it is rewound before
                // the layout is read again.
                originalReportStream.Position = 0;
                report.LoadLayoutFromXml(originalReportStream);
                report.CreateDocument();
                StateHasChanged();
            } else
            {
                // Puts the downloaded layout back in the editor in place of the server-formatted
                // print document.
                await richEdit.LoadDocumentAsync(OriginalByteArray);
                StateHasChanged();
            }
        }

        #endregion

        /// <summary>
        /// Notifies the parent without awaiting it.
        /// </summary>
        protected void OnHandleCancel()
        {
            OnClose.InvokeAsync();
        }

        #region Layout
        /// <summary>
        /// Hand-built render tree: a full-width DxWindow holding a three-row grid with header, body
        /// and an empty footer. Sequence numbers are fixed constants so that Blazor can match
        /// elements between renders, and gaps between them are allowed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", DevExpress.Blazor.VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", DevExpress.Blazor.HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            // Height subtracts a CSS variable defined outside this component.
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window hides itself.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                // Rows 0 and 1 size to content; row 2 takes the remaining height.
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddComponentParameter(13, "CssClass", "DetailView");
                windowContent.AddComponentParameter(14, "RowSpacing", "20px");
                windowContent.AddComponentParameter(15, "Rows", (RenderFragment)(rows =>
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
                windowContent.AddComponentParameter(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    // Method groups are converted to RenderFragment, so each template renders
                    // through the matching method.
                    items.AddComponentParameter(27, "Template", (RenderFragment)BuildHeader);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(41);
                    items.AddComponentParameter(42, "Row", 1);
                    items.AddComponentParameter(43, "Template", (RenderFragment)BuildBody);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(134);
                    items.AddComponentParameter(135, "Row", 2);
                    items.AddComponentParameter(136, "Area", "footer");
                    items.AddComponentParameter(137, "CssClass", "TablesDetailViewContent");
                    // Footer template renders nothing.
                    items.AddComponentParameter(138, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Header row: the loader bound to IsLoading, a back button that invokes OnClose, and the
        /// detail header with Title.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(28);
            builder.AddComponentParameter(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(33, "CssClass", "back-button");
            // The OnClose callback is wrapped so that clicking the button invokes the parent's
            // handler.
            builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
            builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(37);
            builder.AddComponentParameter(38, "Title", Title);
            builder.AddComponentParameter(39, "IsNew", true);
            builder.CloseComponent();
        }

        /// <summary>
        /// Body row: a grid with 150px empty side columns and a flexible middle column that holds
        /// the viewer or editor.
        /// </summary>
        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(44);
            builder.AddComponentParameter(45, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(46);
                rows.AddComponentParameter(47, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddComponentParameter(48, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(49);
                columns.AddComponentParameter(50, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(52);
                // minmax(0,1fr) lets the middle column shrink below its content width instead of
                // overflowing.
                columns.AddComponentParameter(53, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(55);
                columns.AddComponentParameter(56, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(57, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(58);
                items.AddComponentParameter(59, "Row", 0);
                items.AddComponentParameter(60, "Column", 0);
                items.AddComponentParameter(61, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(62, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(64);
                items.AddComponentParameter(65, "Row", 0);
                items.AddComponentParameter(66, "Column", 1);
                items.AddComponentParameter(67, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(68, "Template", (RenderFragment)BuildContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(128);
                items.AddComponentParameter(129, "Row", 0);
                items.AddComponentParameter(130, "Column", 2);
                items.AddComponentParameter(131, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(132, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the viewer for report mode or the read-only editor for A4 mode, plus the hidden
        /// closing popup. Depending on state, it also renders PrintModal and the info popup. Before
        /// StartAnteprima sets a mode flag, neither viewer nor editor is rendered.
        /// </summary>
        private void BuildContent(RenderTreeBuilder builder)
        {
            if (isReport)
            {
                builder.OpenComponent<DxReportViewer>(69);
                // Toolbar customization replaces the built-in print with OpenPrintPreview.
                builder.AddComponentParameter(70, "OnCustomizeToolbar", EventCallback.Factory.Create<DevExpress.Blazor.Reporting.Models.ToolbarModel>(this, OnCustomizeToolbar));
                builder.AddComponentParameter(71, "Report", (IReport)report);
                // Captures the viewer so StartAnteprima and AfterPrint can call it.
                builder.AddComponentReferenceCapture(72, value => reportViewer = (DxReportViewer)value);
                builder.CloseComponent();
            }
            else if (IsDocument)
            {
                builder.OpenComponent<DxRichEdit>(73);
                // Read-only editor; printing goes through the custom toolbar button only.
                builder.AddComponentParameter(74, "ReadOnly", true);
                builder.AddComponentParameter(75, "CustomizeToolbar", EventCallback.Factory.Create<IToolbar>(this, OnCustomizeToolbarDocument));
                builder.AddComponentParameter(76, "DocumentFormat", DocumentFormat.OpenXml);
                builder.AddComponentParameter(77, "BarMode", BarMode.Toolbar);
                builder.AddComponentParameter(78, "CssClass", "w-100 ch-720");
                builder.AddComponentParameter(79, "DocumentContent", DocumentContent);
                // Keeps DocumentContent in step if the editor reports a change.
                builder.AddComponentParameter(80, "DocumentContentChanged", EventCallback.Factory.Create<byte[]>(this, value => DocumentContent = value));
                builder.AddComponentParameter(81, "MailMergeSettings", (RenderFragment)(mailMerge =>
                {
                    mailMerge.OpenComponent<DxMailMergeSettings>(82);
                    // Shows merged values instead of field codes, using record 0 of
                    // _MailMergeData.
                    mailMerge.AddComponentParameter(83, "ViewMergedData", true);
                    mailMerge.AddComponentParameter(84, "Data", _MailMergeData);
                    mailMerge.AddComponentParameter(85, "ActiveRecord", 0);
                    mailMerge.CloseComponent();
                }));
                builder.AddComponentReferenceCapture(86, value => richEdit = (DxRichEdit)value);
                builder.CloseComponent();
            }

            // Always rendered hidden so the reference exists for OpenPrintPreview; the dialog is
            // opened only through Show.
            builder.OpenComponent<ChiusuraAttoPopUp>(87);
            builder.AddComponentParameter(88, "IsPopUpVisible", false);
            builder.AddComponentReferenceCapture(89, value => ChiusuraAttoPopUp = (ChiusuraAttoPopUp)value);
            builder.CloseComponent();

            // The A4 print modal gets no report and a fresh InfoDocumentoA4 holding the same
            // buffer reference and page count as InfoA4.
            if (isPrintPreviewVisible && IsDocument)
            {
                builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.PrintModal.PrintModal>(90);
                builder.AddComponentParameter(91, "Funzione", TipoFunzioni.Stampa);
                builder.AddComponentParameter(92, "AccettaConclusioneAtto", !isAttoStampato);
                builder.AddComponentParameter(93, "Report", null);
                builder.AddComponentParameter(94, "TextForm", "");
                builder.AddComponentParameter(95, "DataRedazione", DataRedazione);
                builder.AddComponentParameter(96, "Nr", Numero);
                builder.AddComponentParameter(97, "IDRegistro", "");
                // Values are wrapped as nullable to match the modal's optional overrides.
                builder.AddComponentParameter(98, "IDUfficio", 0);
                builder.AddComponentParameter(99, "ForzaFoglioSenzaRegistro", new Common.Models.Base.TipoFoglio?(Foglio));
                builder.AddComponentParameter(100, "ForzaPosizioneSenzaRegistro", new Common.Models.Base.TipoPosizione?(Posizione));
                builder.AddComponentParameter(101, "ForzaOcchielloSenzaRegistro", new Common.Models.Base.TipoOcchiello?(Occhiello));
                builder.AddComponentParameter(102, "IsA4", true);
                builder.AddComponentParameter(103, "InfoA4", new Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe.InfoDocumentoA4() { Buffer = InfoA4.Buffer, NrPagine = InfoA4.NrPagine });
                builder.AddComponentParameter(104, "IsVisible", isPrintPreviewVisible);
                // Cancel just hides the modal; its AfterPrint only writes to the console.
                builder.AddComponentParameter(105, "CancelAction", EventCallback.Factory.Create(this, () => isPrintPreviewVisible = false));
                builder.AddComponentParameter(106, "AfterPrint", EventCallback.Factory.Create(this, () => Console.WriteLine("open xtra print doc")));
                builder.CloseComponent();
            }
            else if (isPrintPreviewVisible && isReport)
            {
                builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.PrintModal.PrintModal>(107);
                builder.AddComponentParameter(108, "Funzione", TipoFunzioni.Stampa);
                builder.AddComponentParameter(109, "AccettaConclusioneAtto", !isAttoStampato);
                builder.AddComponentParameter(110, "Report", report);
                builder.AddComponentParameter(111, "TextForm", "");
                builder.AddComponentParameter(112, "DataRedazione", DataRedazione);
                builder.AddComponentParameter(113, "Nr", Numero);
                builder.AddComponentParameter(114, "IDRegistro", "");
                builder.AddComponentParameter(115, "IDUfficio", 0);
                builder.AddComponentParameter(116, "ForzaFoglioSenzaRegistro", new Common.Models.Base.TipoFoglio?(Foglio));
                builder.AddComponentParameter(117, "ForzaPosizioneSenzaRegistro", new Common.Models.Base.TipoPosizione?(Posizione));
                builder.AddComponentParameter(118, "ForzaOcchielloSenzaRegistro", new Common.Models.Base.TipoOcchiello?(Occhiello));
                builder.AddComponentParameter(119, "IsVisible", isPrintPreviewVisible);
                builder.AddComponentParameter(120, "CancelAction", EventCallback.Factory.Create(this, () => isPrintPreviewVisible = false));
                builder.AddComponentParameter(121, "AfterPrint", EventCallback.Factory.Create(this, () => Console.WriteLine("open xtra print reports")));
                builder.CloseComponent();
            }

            // Info popup shown after the printed-flag request. Confirming it hides the popup
            // again.
            if (IsPopUpInfoVisible)
            {
                builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups.InfoPopUp>(122);
                builder.AddComponentParameter(123, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpInfoVisible = false));
                builder.AddComponentParameter(124, "PopupVisible", IsPopUpInfoVisible);
                builder.AddComponentParameter(125, "Title", "Attenzione");
                builder.AddComponentParameter(126, "Text", PopUpText);
                builder.CloseComponent();
            }
        }
        #endregion
    }
}

/*
 * Loads the layout of a linked civil-status act, identified by the ID parameter, and shows it in
 * one of two ways: as a DevExpress report in a report viewer, or as a read-only A4 OpenXml
 * document in a RichEdit with mail merge. GetAttiCollegati runs at initialization and fetches the
 * layout. It sets exactly one of the two mode flags and keeps the original layout so it can be
 * restored later. It then calls LoadAnteprimaAtto, which rebuilds the report's data set from XML.
 * Each viewer's toolbar gets a custom Stampa button. That button opens ChiusuraAttoPopUp through
 * OpenPrintPreview, and when the user chooses to print, AfterPrint prints and then reloads
 * everything.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using System.IO;
using System.Data;
using System;
using System.Data.Common;
using DevExpress.Blazor.RichEdit;
using static DevExpress.Blazor.RichEdit.RichEditBarItemNames;
using static DevExpress.Blazor.RichEdit.RichEditRibbonGroupNames;
using DevExpress.Blazor;
using DevExpress.XtraPrinting;
using System.Threading.Tasks;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe
{
    /// <summary>
    /// The markup is produced by the BuildRenderTree override at the end of the class. The fields
    /// below are shared between the loading, printing and rendering methods.
    /// </summary>
    public class AttoCollegato : ComponentBase
    {
        /// <summary>
        /// Single-row table built only when the sheet type is UnicoDatiAnagrafici and the DTO
        /// carries an EnteUtilizzatore; otherwise it stays null and LoadAnteprimaAtto adds nothing.
        /// </summary>
        private DataTable? dtEnteUtilizzatore;

        [Inject]
        public Common.Services.RestAPI? Apis { get; set; }

        [Inject]
        Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Funzione? Funzione { get; set; }

        /// <summary>
        /// Bound to the DxWindow Visible parameter; the window's VisibleChanged callback writes the
        /// new value back here.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public EventCallback OnClose { get; set; }
        /// <summary>
        /// Key sent to api/AttiStatoCivile/LayoutGetID to find the layout id of the linked act.
        /// </summary>
        [Parameter] public int ID { get; set; }

        /// <summary>
        /// Forwarded unchanged to ChiusuraAttoPopUp.Show.
        /// </summary>
        [Parameter] public string? Text { get; set; }

        /// <summary>
        /// Assigned by the reference capture in BuildRenderTree, and only while the report branch
        /// is rendered.
        /// </summary>
        private DevExpress.Blazor.Reporting.DxReportViewer? AttoCollegatoReportViewer { get; set; }
        /// <summary>
        /// Assigned by the reference capture in BuildRenderTree, and only while the document branch
        /// is rendered.
        /// </summary>
        public DevExpress.Blazor.RichEdit.DxRichEdit? AttoCollegatoRichEdit { get; set; }
        /// <summary>
        /// Passed to the Loader component in the header on each render.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Report mode; set by GetAttiCollegati when the layout is not an A4 version.
        /// </summary>
        private bool isAttoCollegatoReport { get; set; }
        /// <summary>
        /// Document mode; set by GetAttiCollegati when VersioneA4 is true. Both flags false means
        /// no layout was found.
        /// </summary>
        private bool IsAttoCollegatoDocument { get; set; }
        /// <summary>
        /// Bytes shown by the RichEdit; kept in sync through its DocumentContentChanged callback.
        /// </summary>
        protected byte[]? AttoCollegatoDocumentContent { get; set;}
        /// <summary>
        /// Created up front so the report viewer always has a report, and so the null check in
        /// LoadAnteprimaAtto passes before any layout is loaded.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport AttoCollegatoReport { get; set; } = new DevExpress.XtraReports.UI.XtraReport();
        /// <summary>
        /// Data for the RichEdit mail merge; replaced in LoadAnteprimaAtto by the VariabiliA3 table
        /// or by an empty table.
        /// </summary>
        public System.Data.DataTable _AttoCollegatoMailMergeData = new System.Data.DataTable();

        /// <summary>
        /// These three values are copied from the downloaded layout DTO in GetAttiCollegati.
        /// </summary>
        protected TipoOcchiello Occhiello { get; set; }
        protected TipoPosizione Posizione { get; set; }
        protected TipoFoglio Foglio { get; set; }

        private List<DevExpress.XtraReports.UI.XRControl>? AnnotazioniControl { get; set; }

        /// <summary>
        /// Captured on every render, because the popup is rendered in both modes; OpenPrintPreview
        /// awaits Show on it.
        /// </summary>
        public Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls.ChiusuraAttoPopUp? ChiusuraAttoPopUp { get; set; } = null;
        private bool IsLoaded { get; set; } = false;
        /// <summary>
        /// Built only by OpenPrintPreview in document mode; AfterPrint reads its Buffer in that
        /// same mode.
        /// </summary>
        protected Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.InfoDocumentoA4 InfoA4 { get; set; } = null;
        /// <summary>
        /// Holds the Model returned by the popup, whatever the user chose.
        /// </summary>
        protected PredisposizioneStampaForm? StampaForm { get; set; }

        /// <summary>
        /// Loading starts at initialization; since GetAttiCollegati awaits API calls, the first
        /// render can run before the layout arrives.
        /// </summary>
        protected override async Task OnInitializedAsync() => await GetAttiCollegati();

        #region Gestione Sezione Stampa

        /// <summary>
        /// Two-step fetch: first the layout id linked to ID, then the layout itself. AfterPrint
        /// also calls this method to reload the layout after printing.
        /// </summary>
        protected async Task GetAttiCollegati()
        {
            // A result of 0 means no layout: nothing is loaded, both mode flags stay false, and
            // only the hidden popup is rendered.
            int idattocivile = await Apis!.GetValueType<int>($"api/AttiStatoCivile/LayoutGetID/{ID}");

            if ( idattocivile != 0)
            {
                var download = await Apis!.Get<Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LayoutAttoDTO>($"api/AttiStatoCivile/LayoutReadXML/{idattocivile}");
                // The full DTO is kept because AfterPrint sends it back to the server as the
                // original.
                Original = download;
                if (download.Foglio == TipoFoglio.UnicoDatiAnagrafici && download.EnteUtilizzatore != null)
                {
                    var listaQuery = new List<EnteUtilizzatoreReportDTO>() { download.EnteUtilizzatore };
                    // The table name "Ente Utilizzatore" matches the name LoadAnteprimaAtto checks
                    // for, which prevents a duplicate table there.
                    var dataTable = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map(listaQuery, "Ente Utilizzatore", true);
                    dtEnteUtilizzatore = dataTable.Tables[0];
                    dtEnteUtilizzatore.CaseSensitive = false; // Consente di trovare variabili con case insensitive (caseSensitive se passato parametro a true)
                    System.Console.WriteLine("dtEnteUtilizzatore: " + dtEnteUtilizzatore.TableName);
                }
                // VersioneA4 selects the RichEdit path; any other layout is treated as an
                // XtraReport XML layout.
                if (download.VersioneA4)
                {
                    IsAttoCollegatoDocument = true;
                    // Requests a render so BuildRenderTree switches to the RichEdit branch.
                    StateHasChanged();
                    // Saved copy that AfterPrint reloads once the printed, formatted document has
                    // replaced the shown content.
                    OriginalByteArray = download.LayoutPresentato;
                    AttoCollegatoDocumentContent = download.LayoutPresentato;
                }
                else
                {
                    isAttoCollegatoReport = true;
                    // Requests a render so the viewer branch becomes active and its reference can
                    // be captured.
                    StateHasChanged();
                    AttoCollegatoReportViewer.LoadingPanelVisible = true;
                    // Hides the Search and Thumbnails tabs of the viewer.
                    AttoCollegatoReportViewer.TabPanelModel[DevExpress.Blazor.Reporting.Models.TabContentKind.Search].Visible = false;
                    AttoCollegatoReportViewer.TabPanelModel[DevExpress.Blazor.Reporting.Models.TabContentKind.Thumbnails].Visible = false;
                    // Leaves only the export formats named "Pdf".
                    AttoCollegatoReportViewer.ExportModel.AvailableFormats.RemoveAll(item => item.Name != "Pdf");
                    var memoryStream = new MemoryStream(download.LayoutPresentato);
                    // The stream is kept open, so AfterPrint can rewind it and reload the
                    // untouched layout.
                    this.originalReportStream = memoryStream;
                    AttoCollegatoReport.LoadLayoutFromXml(memoryStream);
                }
                // These values are stored for both modes before the data is loaded.
                Occhiello = download.Occhiello;
                Posizione = download.Posizione;
                Foglio = download.Foglio;
                // Runs in both modes; it fills the data source and the mail merge data from the
                // same DTO.
                await LoadAnteprimaAtto(download);
            }
        }
        /// <summary>
        /// Adds a Stampa item to the report viewer toolbar; clicking it runs OpenPrintPreview with
        /// the toolbar event arguments.
        /// </summary>
        private void OnCustomizeToolbar(DevExpress.Blazor.Reporting.Models.ToolbarModel toolbarModel)
        {
            toolbarModel.AllItems.Add(new DevExpress.Blazor.Reporting.Models.ToolbarItem { IconCssClass = "oi oi-print", Text = "Stampa", AdaptiveText = "Stampa", AdaptivePriority = 1, Click = OpenPrintPreview });
        }
        /// <summary>
        /// Rebuilds the RichEdit toolbar from scratch. It keeps only the FileCommon group and
        /// strips its open, new, download, save and print items, so the custom Stampa button is the
        /// only file action.
        /// </summary>
        private void OnCustomizeToolbarDocument(DevExpress.Blazor.Office.IToolbar toolbarModel)
        {
            var groups = toolbarModel.Groups;

            groups.Clear();
            var filecommon = groups.Add(DevExpress.Blazor.RichEdit.RichEditRibbonGroupNames.FileCommon);
            filecommon.Items.Remove(RichEditBarItemNames.OpenDocument);
            filecommon.Items.Remove(RichEditBarItemNames.NewDocument);
            filecommon.Items.Remove(RichEditBarItemNames.DownloadMenu);
            filecommon.Items.Remove(RichEditBarItemNames.SaveDocument);
            filecommon.Items.Remove(RichEditBarItemNames.PrintDocument);

            // Inserted at index 0. Its checked-state callback always returns false, so the button
            // never appears pressed. The click passes null for the toolbar arguments.
            DevExpress.Blazor.Office.IBarCheckableButton stampabtn = filecommon.Items.AddCustomCheckButton(0, "Stampa", async () => await OpenPrintPreview(null), () => { return false; });
            stampabtn.IconCssClass = "tb-icon tb-icon-print";
            ((DevExpress.Blazor.Office.IBarItem)stampabtn).Tooltip = "Stampa Documento.";
        }

        /// <summary>
        /// In document mode, first merges the current RichEdit content into OpenXml bytes. Then it
        /// opens the closing popup for a print operation and calls AfterPrint only when the popup
        /// answers Stampa.
        /// </summary>
        private async Task OpenPrintPreview(DevExpress.Blazor.ToolbarItemClickEventArgs? args)
        {
            if(IsAttoCollegatoDocument)
            {
                // A fresh object on each call, so an earlier merge result is never reused.
                this.InfoA4 = new Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.InfoDocumentoA4();
                var content = await this.AttoCollegatoRichEdit.DocumentAPI.MailMergeAsync(DocumentFormat.OpenXml);
                this.InfoA4.Buffer = content;
                // The page count is fixed at 1 instead of being measured.
                this.InfoA4.NrPagine = 1;
            }
            // The report is passed in both modes. IsAttoCollegatoDocument and InfoA4 tell the
            // popup which content applies; in report mode this method has not set InfoA4. Sheet
            // type, position and occhiello are passed as fixed none values, not as the stored
            // ones.
            var response = await this.ChiusuraAttoPopUp.Show(Common.Models.Enums.Stampe.TipoFunzioni.Stampa, 
                                                                          false, 
                                                                          this.AttoCollegatoReport, 
                                                                          this.Text, 
                                                                          System.DateTime.Now, 
                                                                          0, 
                                                                          this.Funzione.DatiProcedimentoInCorso.IDRegistro, 
                                                                          this.Funzione.DatiProcedimentoInCorso.IDUfficio.Value, 
                                                                          TipoFoglio.Nessuno, 
                                                                          TipoPosizione.NonDisponibile, 
                                                                          TipoOcchiello.NonDispnibile, 
                                                                          false, 
                                                                          Common.Models.Enums.Stampe.TipoStampa.ATTO,
                                                                          this.IsAttoCollegatoDocument,
                                                                          this.InfoA4);
                                                                          
            // The model is stored even when the user did not choose to print.
            this.StampaForm = response.Model;
            if (response.TipoPredisposizioneChiusura == Common.Models.Enums.PredisposizioneChiusura.Stampa)
                await AfterPrint(response);
        }

        /// <summary>
        /// Report mode prints straight from the viewer. Document mode gets a formatted document
        /// from the server, loads it and prints it. Both modes then reload the layout and restore
        /// the original content.
        /// </summary>
        protected async Task AfterPrint(StampaChiudiAttoReturnModel model)
        {
            if (isAttoCollegatoReport)
            {
                await AttoCollegatoReportViewer.PrintAsync();
            }
            else
            {
                //CONTROLLO SE STAMPARE I BORDI
                Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileParametroDTO parametri = await Apis!.Get<Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileParametroDTO>("/api/Parametri");

                // Bundles the merged bytes from OpenPrintPreview, the original layout DTO and the
                // parameter value A4NonStampareBordi for the server-side formatting.
                var richEditPrintDTO = new RichEditFormattedDTO()
                {
                    document = this.InfoA4.Buffer,
                    original = Original,
                    a4StampaBordi = parametri.A4NonStampareBordi
                };
                // The response Document bytes replace the editor content, so the printed output is
                // the server-formatted version.
                var response = await Apis!.Post<RichEditFormattedDTO, RichEditFormattedResponseDTO>("api/AttiStatoCivile/Test", richEditPrintDTO);
                await AttoCollegatoRichEdit.LoadDocumentAsync(response.Document, DocumentFormat.OpenXml);
                await AttoCollegatoRichEdit.PrintDocumentAsync();
            }
            // Reloads the layout and runs LoadAnteprimaAtto again. In report mode this also
            // assigns a new stream to originalReportStream.
            await GetAttiCollegati();
            if (isAttoCollegatoReport)
            {
                // Rewinds the stream, because the load in GetAttiCollegati has already read it to
                // the end; without this LoadLayoutFromXml would get no data.
                originalReportStream.Position = 0;
                AttoCollegatoReport.LoadLayoutFromXml(originalReportStream);
                // Regenerates the report pages from the reloaded layout before the viewer
                // re-renders.
                AttoCollegatoReport.CreateDocument();
                StateHasChanged();
            }
            else
            {
                // Restores the unmerged layout bytes saved by GetAttiCollegati in place of the
                // printed version.
                await AttoCollegatoRichEdit.LoadDocumentAsync(OriginalByteArray, DocumentFormat.OpenXml);
                StateHasChanged();
            }
        }

        /// <summary>
        /// State written by GetAttiCollegati and read by AfterPrint to restore the original layout
        /// after printing.
        /// </summary>
        private MemoryStream originalReportStream { get; set; }
        private byte[] OriginalByteArray { get; set; }
        private Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LayoutAttoDTO Original { get; set; }
        #endregion



        #region Gestione Anteprima

        /// <summary>
        /// The wizard returned by api/Report/GetWizard for LayoutRichiesto only gates the load; its
        /// contents are not read. Exceptions are written to the console and swallowed, so IsLoaded
        /// stays false on failure.
        /// </summary>
        private async Task LoadAnteprimaAtto(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LayoutAttoDTO download)
        {

            try
            {   
                var wizard = await Apis!.Post<WizardRequestDTO, Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Wizard>($"api/Report/GetWizard",
                                                                                                new WizardRequestDTO()
                                                                                                {
                                                                                                    WizardStream = download.LayoutRichiesto
                                                                                                });
                if (wizard != null)
                {
                    if (AttoCollegatoReport != null)
                    {
                        var actualDataSet = new DataSet();

                        // Both XML strings must be non-empty; otherwise the report keeps whatever
                        // data source it already had.
                        if (!string.IsNullOrEmpty(download.LayoutDataSetData) && !string.IsNullOrEmpty(download.LayoutDataSetSchema))
                        {
                            //UTILIZZO STRINGREADER PER CONVERSIONE
                            var xmlReaderData = new StringReader(download.LayoutDataSetData);
                            var xmlReaderSchema = new StringReader(download.LayoutDataSetSchema);
                            // The schema is read before the data so that the tables and column
                            // types come from the schema and not from type inference.
                            actualDataSet.ReadXmlSchema(xmlReaderSchema);
                            actualDataSet.ReadXml(xmlReaderData);
                            // A DataTable can belong to only one DataSet, and dtEnteUtilizzatore
                            // already belongs to the mapper's set. That is why a copy is added,
                            // and only when no table with this name exists.
                            if (dtEnteUtilizzatore != null && !actualDataSet.Tables.Contains("Ente Utilizzatore"))
                            {
                                actualDataSet.Tables.Add(dtEnteUtilizzatore.Copy());
                                actualDataSet.CaseSensitive = false; // Consente di trovare variabili con case insensitive (caseSensitive se passato parametro a true)
                            }
                            // Binding the data set makes its tables available to the report's
                            // bindings.
                            AttoCollegatoReport.DataSource = actualDataSet;

                            //RICREO IL DOCUMENTO CON I VALORI INSERITI
                            AttoCollegatoReport.CreateDocument();

                            //GESTIONE DELLE VARIABILI ANNOTAZIONI
                            List<DevExpress.XtraReports.UI.XRControl>? annotazioniControlRemove = null;

                            // Each top-level band is scanned for controls tagged for editing.
                            foreach (DevExpress.XtraReports.UI.Band oBand in AttoCollegatoReport.Bands)
                            {
                                GetControlliRemove(oBand, annotazioniControlRemove);
                            }
                            // The DataTableCollection indexer returns null for a missing name; the
                            // fallback keeps the mail merge Data from being null.
                            _AttoCollegatoMailMergeData = actualDataSet.Tables["VariabiliA3"] ?? new System.Data.DataTable();
                            StateHasChanged();

                            //REMOVE CONTROLS
                            if (AnnotazioniControl != null)
                            {
                                AnnotazioniControl = null;
                            }
                        }
                    }
                }

                // Set even when the wizard is null or the XML strings are empty, as long as no
                // exception was thrown.
                IsLoaded = true;
                StateHasChanged();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        private void GetControlliByName(object Contenitore, string Name, List<DevExpress.XtraReports.UI.XRControl> ItemControl)
        {
            
        }

        /// <summary>
        /// Recursive scan: a control tagged "MODIFICA" is added to the list. Untagged controls are
        /// descended into only when they are XRPanel instances, so children of other containers are
        /// not visited.
        /// </summary>
        private void GetControlliRemove(DevExpress.XtraReports.UI.XRControl Contenitore, List<DevExpress.XtraReports.UI.XRControl> RemoveControl)
        {
            foreach (DevExpress.XtraReports.UI.XRControl i in Contenitore.Controls)
            {
                // A null Tag becomes null through the null-conditional operator and never matches.
                if (i.Tag?.ToString() == "MODIFICA")
                {
                    if (RemoveControl == null)
                    {
                        RemoveControl = new List<DevExpress.XtraReports.UI.XRControl>();
                    }
                    RemoveControl.Add(i);
                }
                else
                {
                    // A tagged panel is collected as a whole, and its children are not scanned.
                    if (i is DevExpress.XtraReports.UI.XRPanel)
                    {
                        GetControlliRemove(i, RemoveControl);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Full-width window anchored at the top, holding a three-row grid. The rows are a header
        /// with the loader, the back button and the title; a body of three columns with the viewer
        /// in the middle; and an empty footer. The sequence numbers are fixed literals so Blazor's
        /// diff can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (DevExpress.Blazor.VerticalAlignment?)DevExpress.Blazor.VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (DevExpress.Blazor.HorizontalAlignment?)DevExpress.Blazor.HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Closing the window updates only the local IsVisible; the parent is not notified
            // through a callback.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddComponentParameter(13, "CssClass", "DetailView");
                windowContent.AddComponentParameter(14, "RowSpacing", "20px");
                windowContent.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddComponentParameter(20, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(22);
                    // The third row takes the remaining height; the minimum of 0 lets it shrink
                    // instead of overflowing the window.
                    rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                windowContent.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    items.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(28);
                        header.AddComponentParameter(29, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(31);
                        header.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Secondary);
                        header.AddComponentParameter(33, "CssClass", "back-button");
                        // The back button invokes the parent's OnClose callback.
                        header.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
                        header.AddComponentParameter(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
                        header.CloseComponent();
                        header.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(37);
                        header.AddComponentParameter(38, "Title", "Atto Collegato");
                        header.AddComponentParameter(39, "IsNew", true);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(41);
                    items.AddComponentParameter(42, "Row", 1);
                    items.AddAttribute(43, "Template", (RenderFragment)(body =>
                    {
                        body.OpenComponent<DxGridLayout>(44);
                        body.AddAttribute(45, "Rows", (RenderFragment)(bodyRows =>
                        {
                            bodyRows.OpenComponent<DxGridLayoutRow>(46);
                            bodyRows.AddComponentParameter(47, "Height", "minmax(0, 1fr)");
                            bodyRows.CloseComponent();
                        }));
                        body.AddAttribute(48, "Columns", (RenderFragment)(bodyColumns =>
                        {
                            bodyColumns.OpenComponent<DxGridLayoutColumn>(49);
                            // The side columns are fixed at 150px; the middle column takes the
                            // remaining width.
                            bodyColumns.AddComponentParameter(50, "Width", "150px");
                            bodyColumns.CloseComponent();
                            bodyColumns.OpenComponent<DxGridLayoutColumn>(52);
                            bodyColumns.AddComponentParameter(53, "Width", "minmax(0,1fr)");
                            bodyColumns.CloseComponent();
                            bodyColumns.OpenComponent<DxGridLayoutColumn>(55);
                            bodyColumns.AddComponentParameter(56, "Width", "150px");
                            bodyColumns.CloseComponent();
                        }));
                        body.AddAttribute(57, "Items", (RenderFragment)(bodyItems =>
                        {
                            bodyItems.OpenComponent<DxGridLayoutItem>(58);
                            bodyItems.AddComponentParameter(59, "Row", 0);
                            bodyItems.AddComponentParameter(60, "Column", 0);
                            bodyItems.AddComponentParameter(61, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(62, "Template", (RenderFragment)(navigation => { }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(64);
                            bodyItems.AddComponentParameter(65, "Row", 0);
                            bodyItems.AddComponentParameter(66, "Column", 1);
                            bodyItems.AddComponentParameter(67, "CssClass", "DetailViewModelContent");
                            bodyItems.AddAttribute(68, "Template", (RenderFragment)(content =>
                            {
                                // Chooses the viewer from the mode flags. When neither flag is
                                // set, only the popup below is rendered.
                                if (isAttoCollegatoReport)
                                {
                                    content.OpenComponent<DevExpress.Blazor.Reporting.DxReportViewer>(69);
                                    content.AddComponentParameter(70, "OnCustomizeToolbar", EventCallback.Factory.Create<DevExpress.Blazor.Reporting.Models.ToolbarModel>(this, new Action<DevExpress.Blazor.Reporting.Models.ToolbarModel>(OnCustomizeToolbar)));
                                    content.AddComponentParameter(71, "Report", (DevExpress.XtraReports.IReport)AttoCollegatoReport);
                                    content.AddComponentReferenceCapture(72, value => AttoCollegatoReportViewer = (DevExpress.Blazor.Reporting.DxReportViewer)value);
                                    content.CloseComponent();
                                }
                                else if (IsAttoCollegatoDocument)
                                {
                                    content.OpenComponent<DxRichEdit>(73);
                                    // Read-only, so the content changes only through
                                    // LoadDocumentAsync in AfterPrint or the DocumentContent
                                    // parameter.
                                    content.AddComponentParameter(74, "ReadOnly", true);
                                    content.AddComponentParameter(75, "CustomizeToolbar", EventCallback.Factory.Create<DevExpress.Blazor.Office.IToolbar>(this, new Action<DevExpress.Blazor.Office.IToolbar>(OnCustomizeToolbarDocument)));
                                    content.AddComponentParameter(76, "DocumentFormat", DevExpress.Blazor.RichEdit.DocumentFormat.OpenXml);
                                    content.AddComponentParameter(77, "BarMode", DevExpress.Blazor.Office.BarMode.Toolbar);
                                    content.AddComponentParameter(78, "CssClass", "w-100 ch-720");
                                    content.AddComponentParameter(79, "DocumentContent", AttoCollegatoDocumentContent);
                                    content.AddComponentParameter(80, "DocumentContentChanged", EventCallback.Factory.Create<byte[]>(this, (byte[] value) => { AttoCollegatoDocumentContent = value; }));
                                    content.AddAttribute(81, "MailMergeSettings", (RenderFragment)(mailMerge =>
                                    {
                                        mailMerge.OpenComponent<DxMailMergeSettings>(82);
                                        // Shows field results from _AttoCollegatoMailMergeData
                                        // instead of field codes.
                                        mailMerge.AddComponentParameter(83, "ViewMergedData", true);
                                        mailMerge.AddComponentParameter(84, "Data", _AttoCollegatoMailMergeData);
                                        // The preview shows the merged values of the first
                                        // record.
                                        mailMerge.AddComponentParameter(85, "ActiveRecord", 0);
                                        mailMerge.CloseComponent();
                                    }));
                                    content.AddComponentReferenceCapture(86, value => AttoCollegatoRichEdit = (DxRichEdit)value);
                                    content.CloseComponent();
                                }
                                // Rendered in both modes with IsPopUpVisible false, so its
                                // reference exists before OpenPrintPreview calls Show.
                                content.OpenComponent<Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls.ChiusuraAttoPopUp>(87);
                                content.AddComponentParameter(88, "IsPopUpVisible", false);
                                content.AddComponentReferenceCapture(89, value => ChiusuraAttoPopUp = (Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls.ChiusuraAttoPopUp)value);
                                content.CloseComponent();
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(91);
                            bodyItems.AddComponentParameter(92, "Row", 0);
                            bodyItems.AddComponentParameter(93, "Column", 2);
                            bodyItems.AddComponentParameter(94, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(95, "Template", (RenderFragment)(navigation => { }));
                            bodyItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    items.CloseComponent();

                    // Footer row; its template renders nothing.
                    items.OpenComponent<DxGridLayoutItem>(97);
                    items.AddComponentParameter(98, "Row", 2);
                    items.AddComponentParameter(99, "Area", "footer");
                    items.AddComponentParameter(100, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(101, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}

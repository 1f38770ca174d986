/*
 * Shows a report produced by the server in a DevExpress XtraReport preview and lets the user
 * re-request it with a digital signature, open it in the designer, or download a signed PDF. On
 * initialization the component loads the logged-in user, then RefreshData posts the report request
 * and builds Report from the returned layout XML, dataset and rendered document, then the list of
 * signatures is fetched. FirmaDocumento repeats the same loading steps against the signing
 * endpoint. Report is shared state read by GetControlsByType, RendiInterattivo, RendiEditabile and
 * GetWorkingReport, so these only give useful results after one of the two loaders has set it.
 */
using System.Data;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using ReportState = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe.ReportState;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Microsoft.JSInterop;
using DevExpress.Blazor.Reporting;
using DevExpress.Blazor.Reporting.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.KRepFunc;
using DevExpress.XtraPrinting;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe
{
    public partial class KRepViewComponent : ComponentBase
    {
        /// <summary>
        /// Holds the one-row "Ente Utilizzatore" table built in FirmaDocumento; the dataset
        /// receives a copy of it, never this instance.
        /// </summary>
        private DataTable dtEnteUtilizzatore;

        #region Parameters

        /// <summary>
        ///     Nome del Report da stampare.
        /// </summary>
        [Parameter]
        public string ReportName { get; set; } = "";

        /// <summary>
        ///     Il nome del documento
        /// </summary>
        [Parameter]
        public string Title { get; set; } = "Documento";

        /// <summary>
        /// Sent unchanged as the Parameters of every ReportRequestDTO built by RefreshData and
        /// FirmaDocumento.
        /// </summary>
        [Parameter]
        public List<ParameterDTO> Parameters { get; set; } = new();

        [Parameter]
        public bool HasTitle { get; set; } = true;

        #endregion

        #region Properties

        public AuthUserType AuthUser { get; set; }

        /// <summary>
        /// Filled once in OnInitializedAsync from the "api/Firme" endpoint, after the first report
        /// load has finished.
        /// </summary>
        protected List<FirmaRowDTO> Firme { get; set; } = new();
        [Inject]
        RestAPI RestAPI { get; set; } = default!;

        [Inject]
        IJSRuntime JS { get; set; } = default!;

        /// <summary>
        /// Shared store used to pass the current report, request and response to the designer;
        /// RendiEditabile fills it and OnReportDesignerClose clears it.
        /// </summary>
        [Inject]
        public IStateHandler<WebApplication.Common.Models.Stampe.ReportState> ReportState { get; set; } = default!;

        [Inject]
        IMyHttpClient HttpClient { get; set; } = default!;

        [Inject]
        private IAuthService AuthService { get; set; } = default!;

        [Parameter]
        public bool IsWindow { get; set; } = false!;

        [Parameter]
        public TipoModulo Modulo { get; set; }

        [Parameter]
        public EventCallback OnClose { get; set; } = default!;

        [Parameter]
        public ReportsByIDTipoRowDTO ReportRow { get; set; }

        [Parameter]
        public string Filtro { get; set; }

        public bool IsLoading { get; set; } = false;

        private bool HasTimbroProtocollo { get; set; } = true;

        #endregion

        #region Preview Report
        /// <summary>
        ///     Oggetto del report da visualizzare in anteprima
        /// </summary>
        private DxReportViewer ReportViewer { get; set; } = default!;
        private DxDocumentViewer DocViewer { get; set; } = default!;
        private DxReportDesigner ReportDes { get; set; } = default!;

        /// <summary>
        ///     Oggetto del report da visualizzare in anteprima
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport Report { get; set; } = default!;
        /// <summary>
        /// Only ever set to false here, in the error path of RefreshData.
        /// </summary>
        private bool IsReportVisible { get; set; } = false;
        private ReportResponseDTO ReportResponse { get; set; } = default!;
        /// <summary>
        /// Set only by RefreshData; FirmaDocumento builds its own request and leaves this value as
        /// it was.
        /// </summary>
        private ReportRequestDTO ReportRequest { get; set; } = default!;
        private int _IDDocumentale { get; set; } = 0;
        private int ActiveTabIndex { get; set; } = 0;
        /// <summary>
        /// Raw rendered document bytes from the last server response, kept alongside the loaded
        /// Report.
        /// </summary>
        private byte[]? ReportStream { get; set; } = default!;
        private bool IsDocumentSigned { get; set; } = false;
        private bool IsInterattivo { get; set; } = false;
        private byte[] UnsignedDocument { get; set; }
        /// <summary>
        /// Signed PDF content as a string, passed as is to the browser's "TARI.openPDF" function by
        /// the toolbar download button.
        /// </summary>
        private string? SignedDocument { get; set; }=null;
        private bool IsFirmaDigitaleFormOpen { get; set; } = false;
        private bool CopiaObbligatoria { get; set; }= false;
        #endregion

        #region Life Cycle Methods

        /// <summary>
        /// On the first render it asks for a re-render and, if the viewer reference is already
        /// bound, shows its loading panel.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                StateHasChanged();
                if (ReportViewer != null)
                {
                    ReportViewer.LoadingPanelVisible = true;

                }
            }
        }

        protected override async Task OnParametersSetAsync()
        {



            await base.OnParametersSetAsync();
        }

        /// <summary>
        /// Accepts the signed document only when it is non-null and non-empty; otherwise the signed
        /// state stays as it was.
        /// </summary>
        private async Task SetDigitallySignedDocument(string signedPDF)
        {
            if (signedPDF != null && signedPDF.Length > 0)
            {
                IsDocumentSigned = true;
                SignedDocument = signedPDF;
            }
        }

        /// <summary>
        /// Shared handler for all preview mouse events hooked by AddCtrlHandler; it only writes a
        /// line to the console.
        /// </summary>
        private void linkPreviewDoubleClick(object sender, DevExpress.XtraReports.UI.PreviewMouseEventArgs e)
        {
            System.Console.WriteLine("double clicking");
        }

        /// <summary>
        /// Each call flips IsInterattivo, then walks every XRLabel and XRRichText in the report and
        /// lets AddCtrlHandler attach or detach handlers to match the new state.
        /// </summary>
        private async void RendiInterattivo()
        {
            IsInterattivo = !IsInterattivo;

            var labels = GetControlsByType(typeof(XRLabel));
            if (labels != null && labels.Count > 0)
            {
                foreach (XRControl lbl in labels)
                {
                    AddCtrlHandler(lbl);
                }
            }

            var richtexts = GetControlsByType(typeof(XRRichText));
            if (richtexts != null && richtexts.Count > 0)
            {
                foreach (XRControl rtf in richtexts)
                {
                    AddCtrlHandler(rtf);
                }
            }
        }

        /// <summary>
        /// When interactive, subscribes five preview mouse events to the same handler; otherwise it
        /// only removes the double-click subscription. Calling it twice while interactive
        /// subscribes the handler twice.
        /// </summary>
        private void AddCtrlHandler(XRControl ctrl)
        {
            if (IsInterattivo)
            {
                ctrl.PreviewDoubleClick += new PreviewMouseEventHandler(this.linkPreviewDoubleClick);
                ctrl.PreviewClick += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.linkPreviewDoubleClick);
                ctrl.PreviewMouseDown += new PreviewMouseEventHandler(this.linkPreviewDoubleClick);
                ctrl.PreviewMouseMove += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.linkPreviewDoubleClick);
                ctrl.PreviewMouseUp += new DevExpress.XtraReports.UI.PreviewMouseEventHandler(this.linkPreviewDoubleClick);
            }
            else
            {
                ctrl.PreviewDoubleClick -= this.linkPreviewDoubleClick;
            }

        }

        /// <summary>
        /// Recursive depth-first search: it only descends into children that are XRPanel (or
        /// derived), and it collects a control only when its runtime type equals TipoRicerca
        /// exactly, so subclasses of the searched type are not matched.
        /// </summary>
        private void IteraContenitori(XRControl Contenitore, List<XRControl> Elenco, System.Type TipoRicerca)
        {
            foreach (XRControl Ctrl in Contenitore.Controls)
            {
                if (Ctrl is XRPanel)
                {
                    IteraContenitori(Ctrl, Elenco, TipoRicerca);
                }
                if (Ctrl.GetType() == TipoRicerca)
                {
                    Elenco.Add(Ctrl);
                }
            }
        }
        /// <summary>
        /// Starts the search from each band of Report, so Report must already be loaded; the list
        /// comes back empty, not null, when nothing matches.
        /// </summary>
        public List<XRControl> GetControlsByType(Type Tipo)
        {
            List<XRControl> LstBand = new List<XRControl>();
            foreach (Band band in Report.Bands)
            {
                IteraContenitori(band, LstBand, Tipo);
            }

            return LstBand;
        }

        /// <summary>
        /// The state is filled before the designer flag is raised, so the designer finds the
        /// report, response and request already available when it opens.
        /// </summary>
        private void RendiEditabile()
        {
            ReportState.Set(new ReportState() { Report = Report, ReportResponse = ReportResponse, ReportRequest = ReportRequest });

            ReportDesignerOpen = true;
        }

        /// <summary>
        /// Clearing the flag and then deleting the shared state leaves no stale report behind for
        /// the next time the designer opens.
        /// </summary>
        private void OnReportDesignerClose()
        {
            ReportDesignerOpen = false;
            ReportState.Delete();
        }

        #endregion


        #region Methods

        /// <summary>
        /// The user is awaited before RefreshData, and the signature list is fetched only after the
        /// report has loaded, so a slow report load also delays Firme.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            this.AuthUser = await this.AuthService.GetLoggedUserAsync();
            IsLoading = false;
            await RefreshData();
            this.Firme = await RestAPI.Get<List<FirmaRowDTO>>("api/Firme");
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Adds a "download signed document" button to the viewer toolbar. At click time it opens
        /// SignedDocument as a PDF when it holds content, and otherwise shows the popup with a
        /// message.
        /// </summary>
        private void OnCustomizeToolbar(ToolbarModel toolbarModel)
        {
            toolbarModel.AllItems.Add(new ToolbarItem
            {
                IconCssClass = "oi oi-cloud-download",
                Text = "Scarica Documento Firmato",
                AdaptiveText = "Documento Firmato",
                AdaptivePriority = 1,
                Click = async (args) =>
                {
                    if (!string.IsNullOrEmpty(SignedDocument))
                    {
                        await JS.InvokeVoidAsync("TARI.openPDF", SignedDocument, "application/pdf");
                    }
                    else
                    {
                        PopUpMessage = "Il documento non è stato ancora firmato";
                        IsPopUpVisible = true;
                    }
                }
            });
        }

        private bool IsPopUpVisible { get; set; } = false;
        protected string PopUpMessage { get; set; } = null!;

        private bool ReportDesignerOpen { get; set; } = false;
        /// <summary>
        /// Asks the server to sign the current report, using the given signature and a request
        /// built from the same parameters as RefreshData, then loads the signed result into a fresh
        /// Report.
        /// </summary>
        private async Task FirmaDocumento(FirmaDTO firma) {
            IsLoading = true;
            Report = new XtraReport();

            ReportRequestDTO request = new ReportRequestDTO()
            {
                Parameters = this.Parameters,
                ReportName = this.ReportName,
                Filtro = this.Filtro ?? ""
            };
            AggiungiFirmaRequestDTO firmaRequest = new AggiungiFirmaRequestDTO()
            {
                DatiFirma = firma,
                DatiReport = request
            };
            // The request carries both the signature data and the report request, so the server
            // can regenerate the report and sign it in one call.
            this.ReportResponse = await RestAPI.Post<AggiungiFirmaRequestDTO, ReportResponseDTO>("api/Report/FirmaDaArchivio", firmaRequest);
            this.ReportStream = ReportResponse.ReportStream;
            MemoryStream ms = new MemoryStream(ReportResponse.ReportStream);
            // The layout comes from a separate XML buffer in the response and is loaded before the
            // data source is assigned.
            MemoryStream mXml = new MemoryStream(ReportResponse.LayoutXML);
            Report.LoadLayout(mXml);
            DataSet ds = ReportResponse.ReportDataSet;
            // When the dataset carries an "Ente Utilizzatore" table, it is replaced by one mapped
            // from the single EnteUtilizzatore object in the response.
            if (ds != null && ds.Tables.Contains("Ente Utilizzatore"))
            {
                EnteUtilizzatoreReportDTO enteCorrente = ReportResponse.EnteUtilizzatore;
                List<EnteUtilizzatoreReportDTO> lstEnti = new List<EnteUtilizzatoreReportDTO>();
                lstEnti.Add(enteCorrente);
                DataSet dsEnti = SOAPMapper.Map<EnteUtilizzatoreReportDTO>(lstEnti, "Ente Utilizzatore", true, false);
                dtEnteUtilizzatore = dsEnti.Tables[0];
                ds.Tables.Remove("Ente Utilizzatore");
                // A copy is added because a DataTable can belong to only one DataSet, and
                // dtEnteUtilizzatore still belongs to dsEnti.
                ds.Tables.Add(dtEnteUtilizzatore.Copy());
            }
            if (ds != null)
            {
                // Makes string comparisons inside the dataset's tables, such as filters and sorts,
                // ignore case.
                ds.CaseSensitive = false;
            }
            Report.DataSource = ds;
            // A custom signature RTF from the report row is written into the control named
            // FirmaCertificato1, searched for through all nested containers.
            if (ReportRow != null && !string.IsNullOrEmpty(ReportRow.RTFFirma))
            {
                Torlanex.ProgettoAnagrafe.frmReportDesignerBase.FirmaCertificato firmaCt = (Torlanex.ProgettoAnagrafe.frmReportDesignerBase.FirmaCertificato)Report.FindControl("FirmaCertificato1", true);
                firmaCt.Rtf = ReportRow.RTFFirma;
            }
            // For non-standard rows the stored Top and Left values are scaled by ten, so Top "2"
            // gives a top margin and top band height of 20. If Top fails to parse, nothing is
            // changed. If only Left fails, the band height has already been set.
            if (ReportRow != null && ReportRow.Standard == "False")
            {
                try
                {
                    Report.Bands["topMarginBand1"].HeightF = Int32.Parse(ReportRow.Top) * 10;
                    Report.Margins.Left = Int32.Parse(ReportRow.Left) * 10;
                    Report.Margins.Top = Int32.Parse(ReportRow.Top) * 10;
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }
            
            // Loads the pages the server already rendered into the printing system, so the preview
            // shows that document rather than one built locally from the dataset.
            Report.PrintingSystem.LoadDocument(ms);
            StateHasChanged();
            IsLoading = false;
        }

        /// <summary>
        /// Rebuilds Report from the server only when ReportName is set. Any exception is written to
        /// the console and hides the report, and IsLoading always ends up false.
        /// </summary>
        public async Task RefreshData()
        {
            ReportViewer.EditingFieldsHighlighted = true;
            IsLoading = true;
            try
            {
                if (!String.IsNullOrEmpty(ReportName))
                {
                    // Waits one second before each request.
                    await Task.Delay(1000);
                    // Ricreazione del Report e impostazione nuovi dati
                    Report = new DevExpress.XtraReports.UI.XtraReport();
                    ReportRequestDTO request = new ReportRequestDTO()
                    {
                        Parameters = this.Parameters,
                        ReportName = this.ReportName,
                        Filtro = this.Filtro ?? ""
                    };

                    // Kept so that RendiEditabile can hand the exact request to the designer.
                    this.ReportRequest = request;
                    // Unlike FirmaDocumento, the response dataset is used as is, with no
                    // replacement of the "Ente Utilizzatore" table.
                    this.ReportResponse = await RestAPI.PostReportWithDataset<ReportRequestDTO, ReportResponseDTO>("api/Report/GetReportWithData", request);
                    this.ReportStream = ReportResponse.ReportStream;
                    if (Report != null)
                    {
                        MemoryStream ms = new MemoryStream(ReportResponse.ReportStream);
                        MemoryStream mXml = new MemoryStream(ReportResponse.LayoutXML);
                        Report.LoadLayout(mXml);
                        DataSet ds = ReportResponse.ReportDataSet;
                        if (ds != null)
                        {
                            ds.CaseSensitive = false;
                        }
                        Report.DataSource = ds;
                        if (ReportRow != null && !string.IsNullOrEmpty(ReportRow.RTFFirma))
                        {
                            Torlanex.ProgettoAnagrafe.frmReportDesignerBase.FirmaCertificato firmaCt = (Torlanex.ProgettoAnagrafe.frmReportDesignerBase.FirmaCertificato)Report.FindControl("FirmaCertificato1", true);
                            firmaCt.Rtf = ReportRow.RTFFirma;
                        }
                        // Applies the same margin scaling as FirmaDocumento: for example, Top "3"
                        // and Left "1" give a top margin of 30 and a left margin of 10.
                        if (ReportRow != null && ReportRow.Standard == "False")
                        {
                            try
                            {
                                Report.Bands["topMarginBand1"].HeightF = Int32.Parse(ReportRow.Top) * 10;
                                Report.Margins.Left = Int32.Parse(ReportRow.Left) * 10;
                                Report.Margins.Top = Int32.Parse(ReportRow.Top) * 10;
                            }
                            catch (Exception ex)
                            {
                                System.Console.WriteLine(ex.Message);
                            }
                        }
                        // The rendered document is loaded last, after the layout, data source,
                        // signature and margins are in place, and the component is then asked to
                        // re-render.
                        Report.PrintingSystem.LoadDocument(ms);
                        StateHasChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                this.IsReportVisible = false;
                this.IsLoading = false;
            }
            this.IsLoading = false;
        }
        #region GET SET PRIVATE METHODS
        /// <summary>
        /// Returns the current Report instance itself, so a caller sees whatever the last
        /// successful load produced.
        /// </summary>
        public XtraReport GetWorkingReport()
        {
            return this.Report;
        }

        #endregion

        private async Task CheckIdDocumentale()
        {
        }
        #endregion

    }
}

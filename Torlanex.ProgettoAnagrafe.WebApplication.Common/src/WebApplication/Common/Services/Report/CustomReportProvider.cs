/*
 * Supplies DevExpress reports to the web viewer and defines the report type they are built from.
 * CustomReportProvider hands back whatever Report instance is held in the shared ReportState,
 * whatever id is requested. Report extends XtraReport with extra metadata and data settings
 * (query, internal dataset flag, office data, publication flag, version), which it writes into and
 * reads back from the saved layout through overridden serialization. A report is built either
 * empty or from a stored layout buffer, and both paths run Create first; styles, parameter values
 * and data are applied afterwards through separate calls. Before printing, the data reload runs
 * with IsLoadingDatasets raised.
 */
using System.ComponentModel;
using System.Data;
using DevExpress.Utils.Serializing;
using DevExpress.XtraReports.Services;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.Report
{
    /// <summary>
    /// Resolves every report request from the shared report state, so that state must already hold
    /// the wanted report before the viewer asks for it.
    /// </summary>
    public class CustomReportProvider : IReportProviderAsync
    {
        private readonly IStateHandler<ReportState> _reportState;

        public CustomReportProvider(IStateHandler<ReportState> ReportState)
        {
            _reportState = ReportState;
        }

        /// <summary>
        /// Returns an already-completed task; the id is only written to the console and plays no
        /// part in choosing the report.
        /// </summary>
        public Task<XtraReport> GetReportAsync(string id, ReportProviderContext context)
        {
            Console.WriteLine("prendo report marta " + id);
            return Task.FromResult(_reportState.CurrentState.Report);
        }
    }

    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// REST client used by CaricaStiliBase to download the shared style sheet.
        /// </summary>
        RestAPI _context;
        [Browsable(false)]
        private bool _FirmatoDigitalmente;
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private bool _EsisteImageAnteprima;
        private string _FormAppartenenza;

        private bool _ReportPubblicabileAlboPretorio;
        /// <summary>
        /// The starting values of _Titolo, _Oggetto and _Versione equal what DeserializeProperties
        /// yields when a layout lacks those entries, so new and loaded reports agree.
        /// </summary>
        private string _Titolo = "PEReport";
        private string _Oggetto = "Report di PEDemografici";
        private int _Versione = 1;
        private bool _UsaDatasetInterno;
        private string _Query;
        private bool _IncludiDatiUfficio;

        protected DetailBand Detail;
        protected PageHeaderBand PageHeader;
        protected PageFooterBand PageFooter;
        protected TopMarginBand TopMargin;
        protected BottomMarginBand BottomMargin;
        private System.ComponentModel.IContainer components;

        public bool SetQueryParameter(ParameterDTO Parameter)
        {
            // Forwards the name and value of the DTO to the string overload.
            return SetQueryParameter(Parameter.Nome, Parameter.Valore);
        }

        /// <summary>
        /// Matches report parameters by name, ignoring case. The first match gets the value, is
        /// hidden from the user's parameter prompt, and true is returned; for example "Codice"
        /// matches a parameter named "CODICE". Returns false when Parameters is null or no name
        /// matches.
        /// </summary>
        public bool SetQueryParameter(string Nome, object Valore)
        {
            if (Parameters == null)
            {
                return false;
            }

            foreach (DevExpress.XtraReports.Parameters.Parameter par in Parameters)
            {
                Console.WriteLine(par.Name.ToLower());
                Console.WriteLine(Nome.ToLower());
                if (par.Name.ToLower() == Nome.ToLower())
                {
                    par.Value = Valore;
                    par.Visible = false;
                    return true;
                }
            }

            return false;
        }

        public bool FirmatoDigitalmente
        {
            get { return _FirmatoDigitalmente; }
            set { _FirmatoDigitalmente = value; }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public bool EsisteImageAnteprima
        {
            get { return _EsisteImageAnteprima; }
            set { _EsisteImageAnteprima = value; }
        }

        /// <summary>
        /// Marks the report as using in-memory data so that LeggiDataSet skips the query. It then
        /// clears the stored schema, binds the given object and fills the data source.
        /// </summary>
        public void ImpostaDataSourceInterno(Object DataSource)
        {
            _UsaDatasetInterno = true;
            DataSourceSchema = null;
            this.DataSource = DataSource;
            FillDataSource();
        }

        /// <summary>
        /// Same as ImpostaDataSourceInterno but for a DataSet. It also selects the table to bind
        /// through DataMember and records the owning form identifier exposed as FormAppartenenza.
        /// </summary>
        public void ImpostaDataSetInterno(System.Data.DataSet DataSet, string DataTableName, string IdentificazioneForm)
        {
            _UsaDatasetInterno = true;
            _FormAppartenenza = IdentificazioneForm;
            DataSourceSchema = null;
            this.DataSource = DataSet;
            this.DataMember = DataTableName;
            FillDataSource();
        }

        public bool ReportCaricato()
        {
            // True once the base class reports that the layout is no longer loading.
            return !this.ReportIsLoading;
        }


        #region DevexpressAggiunte

        [Category("Dati")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Dichiara la posizione del Report se con Dataset Interno")]
        public string FormAppartenenza
        {
            get { return _FormAppartenenza; }
            set
            {
                _FormAppartenenza = value;
            }
        }

        [Category("Info")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Descrive Il Titolo del Report")]
        public string Titolo
        {
            get { return _Titolo; }
            set { _Titolo = value; }
        }

        [Category("Info")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Descrive l'oggetto del Report")]
        public string Oggetto
        {
            get { return _Oggetto; }
            set { _Oggetto = value; }
        }

        [Category("Info")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Identifica la Versione del Report")]
        public int Versione
        {
            get { return _Versione; }
            set { _Versione = value; }
        }

        [Category("Comportamento")]
        [Browsable(true)]
        [DisplayName("Pubblicabile Albo Pretorio")]
        [ReadOnly(false)]
        [Description("Se TRUE verrà proposto all'Utente la possibilità di pubblicare il PDF all'Albo Pretorio")]
        public bool ReportPubblicabileAlboPretorio
        {
            get { return _ReportPubblicabileAlboPretorio; }
            set { _ReportPubblicabileAlboPretorio = value; }
        }

        [Category("Dati")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Se TRUE non esegui la Query ma usa il Dataset Conosciuto")]
        public bool UsaDatasetInterno
        {
            get { return _UsaDatasetInterno; }
            set { _UsaDatasetInterno = value; }
        }

        [Category("Dati")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Query che produrrà il Dataset")]
        [XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Visible)]
        public string Query
        {
            get { return _Query; }
            set
            {
                this._Query = value;
            }
        }

        public EnteUtilizzatoreDTO EnteUtilizzatore { get; set; }

        [Category("Dati")]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("Includi Dati Ufficio")]
        [Description("Se TRUE aggiunge i dati dell'ufficio riferiti all'utente che ha elaborato il report")]
        public bool IncludiDatiUfficio
        {
            get { return _IncludiDatiUfficio; }
            set
            {
                // Rereads the schema only when the value actually changes, so assigning the
                // current value again triggers no reread.
                bool NecessitaCambioSchema = (this._IncludiDatiUfficio != value);
                this._IncludiDatiUfficio = value;
                if (NecessitaCambioSchema)
                    LeggiDataSetSchema();
            }
        }

        /// <summary>
        /// Appends the custom fields after the base properties; the keys must match those read in
        /// DeserializeProperties. UsaDatasetInterno and EsisteImageAnteprima are stored as text
        /// ("True"/"False") rather than as booleans.
        /// </summary>
        protected override void SerializeProperties(DevExpress.XtraReports.Serialization.XRSerializer serializer)
        {
            base.SerializeProperties(serializer);
            serializer.SerializeString("Query", _Query);
            serializer.SerializeString("UsaDatasetInterno", _UsaDatasetInterno.ToString());
            serializer.SerializeString("EsisteImageAnteprima", _EsisteImageAnteprima.ToString());
            serializer.SerializeBoolean("ReportPubblicabileAlboPretorio", _ReportPubblicabileAlboPretorio);
            serializer.SerializeString("Titolo", _Titolo);
            serializer.SerializeString("Oggetto", _Oggetto);
            serializer.SerializeInteger("Versione", _Versione);
            serializer.SerializeBoolean("IncludiDatiUfficio", _IncludiDatiUfficio);

        }

        /// <summary>
        /// Reads the custom fields back, falling back to defaults when a key is absent. The two
        /// text flags go through bool.TryParse, which ignores case and leaves the field false when
        /// the text cannot be parsed.
        /// </summary>
        protected override void DeserializeProperties(DevExpress.XtraReports.Serialization.XRSerializer serializer)
        {
            base.DeserializeProperties(serializer);
            _Query = serializer.DeserializeString("Query", "");
            bool.TryParse(serializer.DeserializeString("UsaDatasetInterno", "false"), out _UsaDatasetInterno);
            bool.TryParse(serializer.DeserializeString("EsisteImageAnteprima", "false"), out _EsisteImageAnteprima);
            _ReportPubblicabileAlboPretorio = serializer.DeserializeBoolean("ReportPubblicabileAlboPretorio", false);
            _Titolo = serializer.DeserializeString("Titolo", "PEReport");
            _Oggetto = serializer.DeserializeString("Oggetto", "Report di PEDemografici");
            // Each load adds one to the stored version. A layout saved with 3 loads as 4, and a
            // layout with no entry loads as 1; that increased value is what the next save writes.
            _Versione = serializer.DeserializeInteger("Versione", 0) + 1;
            _IncludiDatiUfficio = serializer.DeserializeBoolean("IncludiDatiUfficio", false);
        }

        /// <summary>
        /// Raised only while UploadDataSet or the BeforePrint handler is reloading data.
        /// </summary>
        public bool IsLoadingDatasets { get; private set; }

        /// <summary>
        /// Every path returns true. With an internal dataset nothing is done. A null, empty or
        /// whitespace query unbinds the data source. Otherwise a request DTO is built from the
        /// query and the current parameter values.
        /// </summary>
        public async Task<bool> LeggiDataSet()
        {
            if (_UsaDatasetInterno)
                return true;
            if (String.IsNullOrWhiteSpace(_Query))
            {
                this.DataSource = null;
            }
            else
            {
                var requestDTO = new GetQueryDatasetParametrizzatoArgsDTO
                {
                    DataSetName = "Dati Report",
                    DataTableName = "Query"
                };

                if (Parameters != null)
                {
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in Parameters)
                    {
                        requestDTO.Parametri.Add(new ParameterDTO
                        {
                            Nome = par.Name,
                            Valore = Convert.ChangeType(par.Value, par.Type)
                        });
                    }
                }

                if (_IncludiDatiUfficio)
                    requestDTO.IncludiDatiUfficioByID = 0;
                else
                    requestDTO.IncludiDatiUfficioByID = 0;

                requestDTO.Query = _Query;
            }

            return true;
        }

        /// <summary>
        /// Always returns true. With internal data, only a DataSet source is inspected. With a
        /// query, an empty string sets an empty schema, while any other value, null included, goes
        /// to LeggiDataSet, which treats null like a blank query.
        /// </summary>
        public async Task<bool> LeggiDataSetSchema()
        {
            if (_UsaDatasetInterno)
            {
                if (this.DataSource == null)
                    return true;
                if (!(this.DataSource is DataSet))
                    return true; //Data source di tipo DataView o altri oggetti strutturalmente riconosciuti dal report in automatico
                ((DataSet)this.DataSource).Tables.Contains("Ente Utilizzatore");
                return true;
            }
            else
            {
                if (_Query == "")
                    DataSourceSchema = "";
                else
                {
                    await LeggiDataSet();
                }
                return true;
            }
        }

        public async Task UploadDataSet()
        {
            // Brackets the reload so that other code can poll IsLoadingDatasets while it runs.
            IsLoadingDatasets = true;
            await LeggiDataSet();
            IsLoadingDatasets = false;
        }

        /// <summary>
        /// Subscribed in Create; repeats the data reload each time the report is about to print.
        /// </summary>
        private async void Report_BeforePrint(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            IsLoadingDatasets = true;
            await LeggiDataSet();
            IsLoadingDatasets = false;
        }
        #endregion




        #region InizializzazioneReport
        /// <summary>
        /// Shared setup for both constructors; it must run before any layout is loaded. It sets
        /// page defaults of A4 and units of a tenth of a millimetre, so margins of 100 mean 10 mm
        /// per side. The script language is Visual Basic, matching the Imports header set by the
        /// empty-report constructor.
        /// </summary>
        private void Create()
        {
            InitializeComponent();
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(Report_BeforePrint);
            this.Text = "PEDemografici - Reporting System - Reading";
            Report.Name = "PEReport";
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ScriptLanguage = DevExpress.XtraReports.ScriptLanguage.VisualBasic;
            this.PrintingSystem.ShowMarginsWarning = false;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8);
            this.Margins = new DevExpress.Drawing.DXMargins(100, 100, 100, 100);
        }

        /// <summary>
        /// Builds an empty report: after Create, seeds the script source with the Visual Basic
        /// import list used by report scripts.
        /// </summary>
        public Report(RestAPI context)
        {
            _context = context;
            Create();
            ScriptsSource = "Imports Microsoft.VisualBasic" + Environment.NewLine + "Imports ProgettoAnagrafe.SelmeLio.RequestSystem" + Environment.NewLine + "Imports ProgettoAnagrafe.ClassBase" + Environment.NewLine + "Imports ProgettoAnagrafe.Utils.Anagrafe" + Environment.NewLine;
        }

        /// <summary>
        /// Loads a stored layout from the byte buffer. Because Create runs first, values saved in
        /// the layout take precedence over the defaults it set.
        /// </summary>
        public Report(Byte[] Buffer, RestAPI context)
        {
            _context = context;
            Create();

            Byte[] _ReadFromDatabase = Buffer;

            System.IO.MemoryStream pstReport;
            pstReport = new System.IO.MemoryStream();
            pstReport.Write(_ReadFromDatabase, 0, _ReadFromDatabase.Length);
            // Rewinds after writing; otherwise the loader would start at the end of the stream and
            // find nothing to read.
            pstReport.Position = 0;
            LoadLayoutFromXml(pstReport, false);
            pstReport.Close();
        }
        /// <summary>
        /// Aggiunge uno stile al report se non esiste
        /// </summary>
        /// <param name="Stile"></param>
        private void CaricaStiliBase(DevExpress.XtraReports.UI.XRControlStyle Stile, bool ReplaceIfExists = true)
        {
            //Importazione stili mancanti nel report
            if (StyleSheet != null && StyleSheet.Count > 0)
            {
                // Names are compared ignoring case, and only the first match counts. With
                // ReplaceIfExists, the existing style is reset and its colours, borders, padding
                // and alignment are copied from Stile; without it, the style is left as it is.
                // Either way the method returns without adding anything, and Stile is appended
                // only when no name matches.
                foreach (DevExpress.XtraReports.UI.XRControlStyle s in this.StyleSheet)
                {
                    if (s.Name.ToLower() == Stile.Name.ToLower())
                    {
                        if (ReplaceIfExists)
                        {
                            s.ResetBackColor();
                            s.ResetBorderColor();
                            s.ResetBorderDashStyle();
                            s.ResetBorders();
                            s.ResetBorderWidth();
                            s.ResetFont();
                            s.ResetForeColor();
                            s.ResetPadding();
                            s.ResetTextAlignment();

                            s.BackColor = Stile.BackColor;
                            s.BorderColor = Stile.BorderColor;
                            s.BorderDashStyle = Stile.BorderDashStyle;
                            s.Borders = Stile.Borders;
                            s.BorderWidth = Stile.BorderWidth;
                            s.ForeColor = Stile.ForeColor;
                            s.Padding = Stile.Padding;
                            s.TextAlignment = Stile.TextAlignment;
                        }

                        return;
                    }
                }
            }

            StyleSheet.Add(Stile);
        }

        /// <summary>
        /// Downloads the shared style sheet from a fixed position through the REST client and
        /// merges it, replacing styles with the same name. It then adds the TabellaTitoli and
        /// TabellaRighe defaults only where no style of that name exists. The download runs first,
        /// so these defaults never override downloaded or existing styles.
        /// </summary>
        public async Task CaricaStiliBase()
        {
            Byte[] Buffer = null;
            string Posizione = "Standard\\Modelli\\Stili.XML";

            ReportInfoDTO reportDTO = await _context.Get<ReportInfoDTO>("api/Report?Posizione=" + Posizione);
            Buffer = reportDTO.Buffer;

            // A buffer of length 0 or 1 is treated as having no style sheet, and the code goes
            // straight to the defaults.
            if ((Buffer != null) && (Buffer.Length > 1))
            {
                // This local variable hides the report's StyleSheet property inside the block, so
                // the loop below walks the downloaded sheet while CaricaStiliBase merges into the
                // report's own sheet.
                DevExpress.XtraReports.UI.XRControlStyleSheet StyleSheet = new DevExpress.XtraReports.UI.XRControlStyleSheet();
                using (System.IO.MemoryStream OBMemory = new System.IO.MemoryStream(Buffer))
                {
                    StyleSheet.LoadFromXml(OBMemory);
                }
                if (StyleSheet != null && StyleSheet.Count > 0)
                {
                    foreach (DevExpress.XtraReports.UI.XRControlStyle s in StyleSheet)
                    {
                        CaricaStiliBase(s, true);
                    }
                }
            }

            DevExpress.XtraReports.UI.XRControlStyle Stile = new DevExpress.XtraReports.UI.XRControlStyle();
            Stile.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Stile.BorderWidth = 2;
            Stile.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            Stile.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            Stile.Name = "TabellaTitoli";
            Stile.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100f);
            Stile.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            CaricaStiliBase(Stile, false);

            DevExpress.XtraReports.UI.XRControlStyle Stile2 = new DevExpress.XtraReports.UI.XRControlStyle();
            Stile2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            Stile2.BorderWidth = 1;
            Stile2.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            Stile2.BackColor = System.Drawing.Color.Transparent;
            Stile2.Name = "TabellaRighe";
            Stile2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100f);
            Stile2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            CaricaStiliBase(Stile2, false);
        }
        #endregion
        #region CodiceAuto

        /// <summary>
        /// Builds the three bands of an empty report: top margin, detail and bottom margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // topMarginBand1
            this.topMarginBand1.Name = "topMarginBand1";
            // detailBand1
            this.detailBand1.Name = "detailBand1";
            // bottomMarginBand1
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // PEReport
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                                        this.topMarginBand1,
                                        this.detailBand1,
                                        this.bottomMarginBand1});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposes and clears whichever protected band fields are set. Any exception is
            // ignored, so components and the base class are still disposed.
            try
            {
                if (disposing)
                {
                    if (Detail != null)
                    {
                        Detail.Dispose();
                        Detail = null;
                    }
                    if (PageHeader != null)
                    {
                        PageHeader.Dispose();
                        PageHeader = null;
                    }
                    if (PageFooter != null)
                    {
                        PageFooter.Dispose();
                        PageFooter = null;
                    }
                    if (TopMargin != null)
                    {
                        TopMargin.Dispose();
                        TopMargin = null;
                    }
                    if (BottomMargin != null)
                    {
                        BottomMargin.Dispose();
                        BottomMargin = null;
                    }
                }
            }
            catch (Exception)
            { }

            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Depth-first search that recurses only into XRPanel children. A control is added only
        /// when its runtime type equals TipoRicerca exactly, so subclasses are not returned. A
        /// panel is both searched and, if its type matches, listed.
        /// </summary>
        private void IteraContenitori(XRControl Contenitore, List<XRControl> Elenco, Type TipoRicerca)
        {
            foreach (XRControl subcontrol in Contenitore.Controls)
            {
                if (subcontrol is XRPanel)
                    IteraContenitori(subcontrol, Elenco, TipoRicerca);

                if (subcontrol.GetType() == TipoRicerca)
                    Elenco.Add(subcontrol);
            }
        }

        /// <summary>
        /// Collects matching controls from every band in band order; for example,
        /// GetControlsByType(typeof(XRLabel)) returns labels placed directly in bands or nested
        /// inside panels.
        /// </summary>
        public List<XRControl> GetControlsByType(Type Tipo)
        {
            List<XRControl> Elenco = new List<XRControl>();

            foreach (Band b in this.Bands)
            {
                IteraContenitori(b, Elenco, Tipo);
            }
            return Elenco;
        }
    }
}

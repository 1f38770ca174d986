// Stand-in for DevExpress.XtraReports.UI.XtraReport and its bands, cross-band controls, styles and parameters: holds the layout it is given, saves/loads it as plain XML and renders it as HTML (and a text PDF).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Serialization;

namespace DevExpress.XtraReports
{
    public interface IReport { }

    public enum ScriptLanguage { CSharp, VisualBasic, JScript }
}

namespace DevExpress.XtraReports.Serialization
{
    /// <summary>Named values written and read by a report's SerializeProperties/DeserializeProperties.</summary>
    public class XRSerializer
    {
        internal Dictionary<string, string> Values { get; } = new();

        public void SerializeString(string name, string value) => Values[name] = value;
        public void SerializeBoolean(string name, bool value) => Values[name] = value.ToString();
        public void SerializeInteger(string name, int value) => Values[name] = value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public string DeserializeString(string name, string defaultValue) => Values.TryGetValue(name, out var v) && v != null ? v : defaultValue;
        public bool DeserializeBoolean(string name, bool defaultValue) => Values.TryGetValue(name, out var v) && bool.TryParse(v, out var b) ? b : defaultValue;
        public int DeserializeInteger(string name, int defaultValue) => Values.TryGetValue(name, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand
    }

    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public abstract class Band : XRControl
    {
        protected Band() { SizeF = new SizeF(650f, 100f); }

        public abstract BandKind BandKind { get; }
    }

    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class GroupHeaderBand : Band { public override BandKind BandKind => BandKind.GroupHeader; }
    public class GroupFooterBand : Band { public override BandKind BandKind => BandKind.GroupFooter; }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }

    /// <summary>A report's bands (they are its controls).</summary>
    public class BandCollection : XRControlCollection
    {
        public BandCollection(XRControl owner) : base(owner) { }

        public Band this[BandKind kind] => this.OfType<Band>().FirstOrDefault(b => b.BandKind == kind);

        public new Band this[string name] => this.OfType<Band>().FirstOrDefault(b => b.Name == name);

    }

    /// <summary>A frame drawn across bands, from StartBand/StartPointF to EndBand/EndPointF.</summary>
    public abstract class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointF StartPointF { get; set; }
        public PointF EndPointF { get; set; }
    }

    public class XRCrossBandBox : XRCrossBandControl
    {
        public XRCrossBandBox() { Borders = BorderSide.All; }
    }

    public class XRCrossBandControlCollection : Collection<XRCrossBandControl>
    {
        public XRCrossBandControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public BorderDashStyle BorderDashStyle { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

        public void ResetBackColor() => BackColor = Color.Empty;
        public void ResetBorderColor() => BorderColor = Color.Empty;
        public void ResetBorderDashStyle() => BorderDashStyle = BorderDashStyle.Solid;
        public void ResetBorders() => Borders = BorderSide.None;
        public void ResetBorderWidth() => BorderWidth = 1f;
        public void ResetFont() => Font = null;
        public void ResetForeColor() => ForeColor = Color.Empty;
        public void ResetPadding() => Padding = default;
        public void ResetTextAlignment() => TextAlignment = TextAlignment.TopLeft;
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);

        public void LoadFromXml(Stream stream)
        {
            foreach (var s in ReportLayoutXml.ReadStyles(ReportLayoutXml.Load(stream)))
                Add(s);
        }

    }

    /// <summary>
    /// A report: bands holding controls, data source, parameters and page settings. CreateDocument raises the controls'
    /// BeforePrint/Draw events and renders the bands as HTML pages; the layout is kept as plain XML (SaveLayoutToXml/LoadLayout).
    /// </summary>
    public class XtraReport : Band, IReport, ISupportInitialize
    {
        public XtraReport()
        {
            PrintingSystem = new PrintingSystemBase(this);
            SizeF = new SizeF(850f, 1100f);
        }

        protected override XRControlCollection CreateControls() => new BandCollection(this);

        public override BandKind BandKind => BandKind.None;

        public override XtraReport Report => this;

        public BandCollection Bands => (BandCollection)Controls;
        public XRCrossBandControlCollection CrossBandControls { get; } = new();
        public ParameterCollection Parameters { get; } = new();
        public XRControlStyleSheet StyleSheet { get; } = new();

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DataSourceSchema { get; set; }
        public string Version { get; set; }
        public string ScriptsSource { get; set; }
        public string[] ScriptReferences { get; set; } = Array.Empty<string>();
        public ScriptLanguage ScriptLanguage { get; set; } = ScriptLanguage.CSharp;
        public bool ReportIsLoading { get; private set; }

        public DXPaperKind PaperKind
        {
            get => PrintingSystem.PageSettings.PaperKind;
            set => PrintingSystem.PageSettings.PaperKind = value;
        }

        private ReportUnit _reportUnit = ReportUnit.HundredthsOfAnInch;
        public ReportUnit ReportUnit
        {
            get => _reportUnit;
            set
            {
                _reportUnit = value;
                Dpi = value switch { ReportUnit.TenthsOfAMillimeter => 254f, ReportUnit.Pixels => 96f, _ => 100f };
            }
        }

        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;

        public PrintingSystemBase PrintingSystem { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        #region layout
        protected virtual void SerializeProperties(XRSerializer serializer) { }

        protected virtual void DeserializeProperties(XRSerializer serializer) { }

        internal void WriteProperties(XRSerializer serializer) => SerializeProperties(serializer);

        internal void ReadProperties(XRSerializer serializer) => DeserializeProperties(serializer);

        public void SaveLayoutToXml(Stream stream) => ReportLayoutXml.Save(ReportLayoutXml.Write(this), stream);

        public void LoadLayoutFromXml(Stream stream) => LoadLayoutFromXml(stream, true);

        public void LoadLayoutFromXml(Stream stream, bool fromBeginning)
        {
            if (fromBeginning && stream.CanSeek)
                stream.Position = 0;
            ReportIsLoading = true;
            try
            {
                ReportLayoutXml.Read(this, ReportLayoutXml.Load(stream));
            }
            finally
            {
                ReportIsLoading = false;
            }
        }

        /// <summary>
        /// This stub reads only the plain XML layout through LoadLayoutFromXml, unlike DevExpress,
        /// whose LoadLayout also accepts a layout saved as C# or Visual Basic code.
        /// </summary>
        public void LoadLayout(Stream stream) => LoadLayoutFromXml(stream, true);
        #endregion

        #region document
        /// <summary>Takes the data source as it now is: the next render reads it again.</summary>
        public void FillDataSource() => PrintingSystem.Document.Html = null;

        /// <summary>Raises BeforePrint/Draw on the report and every control, then renders the pages.</summary>
        public void CreateDocument()
        {
            ReportRenderer.Prepare(this);
            PrintingSystem.Document.Html = ReportRenderer.ToHtml(this);
            PrintingSystem.RaiseDocumentChanged();
        }

        /// <summary>
        /// This stub builds the whole document synchronously and then returns an already completed
        /// task, unlike DevExpress, which creates the document in the background.
        /// </summary>
        public Task CreateDocumentAsync()
        {
            CreateDocument();
            return Task.CompletedTask;
        }

        internal void EnsureDocument()
        {
            if (PrintingSystem.Document.Html == null)
                CreateDocument();
        }

        /// <summary>The document as one HTML page (images embedded).</summary>
        public async Task ExportToHtmlAsync(Stream stream, HtmlExportOptions options)
        {
            // In this stub the options argument is never read, unlike DevExpress, which applies
            // the HTML export options it is given.
            EnsureDocument();
            var bytes = System.Text.Encoding.UTF8.GetBytes(PrintingSystem.Document.Html);
            await stream.WriteAsync(bytes, 0, bytes.Length);
        }

        /// <summary>The text of the document (made or loaded) as a PDF.</summary>
        public Task ExportToPdfAsync(Stream stream)
        {
            EnsureDocument();
            SimplePdf.Write(stream, ReportRenderer.ToPageTexts(PrintingSystem.Document.Html));
            return Task.CompletedTask;
        }

        /// <summary>The rendered page as an SVG image (the HTML inside a foreignObject).</summary>
        public void ExportToImage(Stream stream)
        {
            // This stub writes an SVG that wraps the rendered HTML, unlike DevExpress, which
            // writes a raster image (PNG unless other image export options are given).
            EnsureDocument();
            var body = System.Text.RegularExpressions.Regex.Match(PrintingSystem.Document.Html, "<body>(.*)</body>", System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value;
            var svg = $"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{PageWidth}\" height=\"{PageHeight}\"><foreignObject width=\"100%\" height=\"100%\"><div xmlns=\"http://www.w3.org/1999/xhtml\">{body}</div></foreignObject></svg>";
            var bytes = System.Text.Encoding.UTF8.GetBytes(svg);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Prints through the printing system (raising StartPrint).</summary>
        public void Print(string printerName)
        {
            // In this stub printerName is ignored and the printing system's Print command runs as
            // it is, unlike DevExpress, which sends the document to the named printer.
            EnsureDocument();
            PrintingSystem.ExecCommand(PrintingSystemCommand.Print);
        }
        #endregion
    }
}

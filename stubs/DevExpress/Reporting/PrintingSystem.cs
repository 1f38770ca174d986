// Stand-in for DevExpress.XtraPrinting's printing system (PrintingSystemBase, commands and handlers, PrintToolBase, HtmlExportOptions): holds the rendered document and passes print commands on.
using DevExpress.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { None, Print, PrintDirect }

    public enum HtmlExportMode { SingleFile }

    public class HtmlExportOptions
    {
        public HtmlExportMode ExportMode { get; set; } = HtmlExportMode.SingleFile;
        public bool EmbedImagesInHTML { get; set; } = true;
    }

    public interface IPrintControl { }

    public interface ICommandHandler
    {
        void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled);

        bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl);
    }

    public class PrintDocumentEventArgs : EventArgs { }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class XtraPageSettings
    {
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
    }

    /// <summary>The document made by CreateDocument (or loaded): its HTML.</summary>
    public class PrintingDocument
    {
        public float ScaleFactor { get; set; } = 1f;
        public int AutoFitToPagesWidth { get; set; }
        public string Html { get; internal set; }
    }

    public class PrintingSystemBase
    {
        public PrintingSystemBase() { }

        internal PrintingSystemBase(object owner) { Owner = owner; }

        internal object Owner { get; }

        public bool ShowMarginsWarning { get; set; } = true;
        public PrintingDocument Document { get; } = new();
        public XtraPageSettings PageSettings { get; } = new();

        public event PrintDocumentEventHandler StartPrint;

        /// <summary>Raised when a print is to be shown by the page (the viewer opens the browser's print).</summary>
        public event Action PrintRequested;

        /// <summary>Shows a document made elsewhere (a PDF is embedded, anything else is taken as HTML).</summary>
        public void LoadDocument(Stream stream)
        {
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            var bytes = ms.ToArray();
            var isPdf = bytes.Length > 4 && System.Text.Encoding.ASCII.GetString(bytes, 0, 4) == "%PDF";
            Document.Html = isPdf
                ? $"<html><body style=\"margin:0\"><embed style=\"width:100%;height:100vh\" type=\"application/pdf\" src=\"data:application/pdf;base64,{Convert.ToBase64String(bytes)}\" /></body></html>"
                : System.Text.Encoding.UTF8.GetString(bytes);
            RaiseDocumentChanged();
        }

        /// <summary>Raised when the document is made (CreateDocument) or loaded (LoadDocument): the viewer shows it again.</summary>
        public event Action DocumentChanged;

        internal void RaiseDocumentChanged() => DocumentChanged?.Invoke();

        public void ExecCommand(PrintingSystemCommand command) => ExecCommand(command, Array.Empty<object>());

        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            if (command is PrintingSystemCommand.Print or PrintingSystemCommand.PrintDirect)
            {
                StartPrint?.Invoke(this, new PrintDocumentEventArgs());
                PrintRequested?.Invoke();
            }
        }
    }

    public class PrintToolBase : IDisposable
    {
        public PrintToolBase(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystemBase PrintingSystem { get; }

        public void Print() => PrintingSystem.ExecCommand(PrintingSystemCommand.PrintDirect);

        public void Dispose() { }
    }
}

// Stand-in for DevExpress.XtraPrinting's printing system (PrintingSystemBase, commands and handlers, PrintToolBase, HtmlExportOptions): holds the rendered document and passes print commands on.
using DevExpress.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { None, Print, PrintDirect, PageSetup, ExportPdf, ExportHtm, ExportFile, SendFile, Save, Open, ClosePreview }

    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class HtmlExportOptions
    {
        public HtmlExportMode ExportMode { get; set; } = HtmlExportMode.SingleFile;
        public bool EmbedImagesInHTML { get; set; } = true;
        public string Title { get; set; }
    }

    public interface IPrintControl { }

    public interface ICommandHandler
    {
        void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled);

        bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl);
    }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintingSystemCommand Command { get; init; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class XtraPageSettings
    {
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public bool Landscape { get; set; }
    }

    /// <summary>The document made by CreateDocument: its HTML and the plain text of its pages.</summary>
    public class PrintingDocument
    {
        public float ScaleFactor { get; set; } = 1f;
        public int AutoFitToPagesWidth { get; set; }
        public string Html { get; internal set; }
        public IReadOnlyList<string> PageTexts { get; internal set; } = Array.Empty<string>();
        public int PageCount => PageTexts.Count;
    }

    public class PrintingSystemBase
    {
        private readonly List<ICommandHandler> _handlers = new();

        public PrintingSystemBase() { }

        internal PrintingSystemBase(object owner) { Owner = owner; }

        internal object Owner { get; }

        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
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
            DocumentLoaded?.Invoke();
        }

        /// <summary>Raised when a document is loaded with LoadDocument (the viewer shows it).</summary>
        public event Action DocumentLoaded;

        public void AddCommandHandler(ICommandHandler handler) => _handlers.Add(handler);

        public void RemoveCommandHandler(ICommandHandler handler) => _handlers.Remove(handler);

        public void ExecCommand(PrintingSystemCommand command) => ExecCommand(command, Array.Empty<object>());

        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            bool handled = false;
            foreach (var h in _handlers.ToList())
            {
                if (h.CanHandleCommand(command, null))
                    h.HandleCommand(command, args, null, ref handled);
                if (handled)
                    return;
            }
            if (command is PrintingSystemCommand.Print or PrintingSystemCommand.PrintDirect)
            {
                StartPrint?.Invoke(this, new PrintDocumentEventArgs { Command = command });
                PrintRequested?.Invoke();
            }
        }
    }

    public class PrintingSystem : PrintingSystemBase { }

    public class PrintToolBase : IDisposable
    {
        public PrintToolBase(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystemBase PrintingSystem { get; }

        public void Print() => PrintingSystem.ExecCommand(PrintingSystemCommand.PrintDirect);

        public void Print(string printerName) => Print();

        public void Dispose() { }
    }
}

// Stand-in for DevExpress.Blazor.Reporting (DxReportViewer, DxDocumentViewer, DxReportDesigner, the viewer's toolbar and export models) and DevExpress.XtraReports.Services: the report's rendered HTML under a toolbar.
using DevExpress.Blazor;
using DevExpress.Blazor.Reporting.Models;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace DevExpress.XtraReports.Services
{
    public class ReportProviderContext { }

    public interface IReportProviderAsync
    {
        Task<XtraReport> GetReportAsync(string id, ReportProviderContext context);
    }
}

namespace DevExpress.Blazor.Reporting.Models
{
    public class ToolbarItem
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string AdaptiveText { get; set; }
        public int AdaptivePriority { get; set; }
        public string IconCssClass { get; set; }
        public bool Visible { get; set; } = true;
        public Func<ToolbarItemClickEventArgs, Task> Click { get; set; }
    }

    public class ToolbarModel
    {
        public List<ToolbarItem> AllItems { get; } = new();
    }

    public enum TabContentKind { Parameters, DocumentMap, Search, ExportOptions, Thumbnails }

    public class TabModel
    {
        public bool Visible { get; set; } = true;
    }

    public class TabPanelModel
    {
        private readonly Dictionary<TabContentKind, TabModel> _tabs = Enum.GetValues<TabContentKind>().ToDictionary(k => k, _ => new TabModel());

        public TabModel this[TabContentKind kind] => _tabs[kind];
    }

    public class ExportFormatItem
    {
        public string Name { get; set; }
    }

    public class ExportModel
    {
        /// <summary>
        /// Only Pdf and Html are listed here, and the toolbar uses only Pdf; the DevExpress export
        /// model lists more formats.
        /// </summary>
        public List<ExportFormatItem> AvailableFormats { get; } = new() { new ExportFormatItem { Name = "Pdf" }, new ExportFormatItem { Name = "Html" } };
    }
}

namespace DevExpress.Blazor.Reporting
{
    /// <summary>Shows a report: its document (made by CreateDocument when there is none yet, or loaded with LoadDocument) as HTML in a frame under a toolbar (print, export, and the items added in OnCustomizeToolbar).</summary>
    public class DxReportViewer : ComponentBase, IDisposable
    {
        private readonly ToolbarModel _toolbar = new();
        private XtraReport _shown;
        private string _pdfHref;

        [Inject] private IJSRuntime JS { get; set; }

        [Parameter] public IReport Report { get; set; }
        [Parameter] public EventCallback<ToolbarModel> OnCustomizeToolbar { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        public bool LoadingPanelVisible { get; set; }
        /// <summary>
        /// Stored only: this stub highlights no editing fields, unlike the DevExpress viewer.
        /// </summary>
        public bool EditingFieldsHighlighted { get; set; }
        /// <summary>
        /// Tab visibility is stored, but this stub draws no tab panel, unlike the DevExpress
        /// viewer, which shows tabs such as parameters and search.
        /// </summary>
        public TabPanelModel TabPanelModel { get; } = new();
        public ExportModel ExportModel { get; } = new();

        protected override async Task OnInitializedAsync()
        {
            // The toolbar starts with only Print and ExportToPdf. The DevExpress viewer's toolbar
            // also has page navigation, zoom and search items.
            _toolbar.AllItems.Add(new ToolbarItem { Id = "Print", Text = "Stampa", IconCssClass = "oi oi-print", Click = _ => PrintAsync() });
            _toolbar.AllItems.Add(new ToolbarItem { Id = "ExportToPdf", Text = "PDF", IconCssClass = "oi oi-data-transfer-download", Click = _ => ExportPdfAsync() });
            await OnCustomizeToolbar.InvokeAsync(_toolbar);
        }

        protected override void OnParametersSet()
        {
            if (!ReferenceEquals(Report, _shown))
            {
                Unsubscribe();
                _shown = Report as XtraReport;
                if (_shown != null)
                {
                    _shown.PrintingSystem.PrintRequested += OnPrintRequested;
                    _shown.PrintingSystem.DocumentChanged += OnDocumentChanged;
                    _shown.EnsureDocument();
                }
            }
        }

        private void Unsubscribe()
        {
            if (_shown == null)
                return;
            _shown.PrintingSystem.PrintRequested -= OnPrintRequested;
            _shown.PrintingSystem.DocumentChanged -= OnDocumentChanged;
        }

        private void OnDocumentChanged()
        {
            _pdfHref = null;
            LoadingPanelVisible = false;
            InvokeAsync(StateHasChanged);
        }

        private void OnPrintRequested() => InvokeAsync(async () => await JS.InvokeVoidAsync("print"));

        public Task PrintAsync()
        {
            _shown?.Print("");
            return Task.CompletedTask;
        }

        /// <summary>Makes the PDF of the document, offered as a download link beside the toolbar.</summary>
        private async Task ExportPdfAsync()
        {
            if (_shown == null || !ExportModel.AvailableFormats.Any(f => f.Name == "Pdf"))
                return;
            using var ms = new MemoryStream();
            await _shown.ExportToPdfAsync(ms);
            _pdfHref = "data:application/pdf;base64," + Convert.ToBase64String(ms.ToArray());
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", "dxbrv-viewer");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "dxbrv-toolbar btn-toolbar mb-1");
            foreach (var item in _toolbar.AllItems.Where(i => i.Visible))
            {
                builder.OpenElement(5, "button");
                builder.SetKey(item);
                builder.AddAttribute(6, "type", "button");
                builder.AddAttribute(7, "class", "btn btn-sm btn-outline-secondary me-1");
                builder.AddAttribute(8, "title", item.Text);
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => item.Click?.Invoke(new ToolbarItemClickEventArgs(null, null)) ?? Task.CompletedTask));
                builder.OpenElement(11, "span");
                builder.AddAttribute(12, "class", item.IconCssClass + " me-1");
                builder.CloseElement();
                builder.AddContent(13, item.Text);
                builder.CloseElement();
            }
            if (_pdfHref != null)
            {
                builder.OpenElement(19, "a");
                builder.AddAttribute(20, "class", "btn btn-sm btn-link");
                builder.AddAttribute(21, "href", _pdfHref);
                builder.AddAttribute(22, "download", (_shown?.Name ?? "report") + ".pdf");
                builder.AddContent(23, "Scarica PDF");
                builder.CloseElement();
            }
            builder.CloseElement();
            if (LoadingPanelVisible)
                builder.AddMarkupContent(14, "<div class=\"dxbrv-loading\">...</div>");
            builder.OpenElement(15, "iframe");
            builder.AddAttribute(16, "class", "dxbrv-document");
            builder.AddAttribute(17, "style", "width:100%;height:800px;border:1px solid #ccc;background:#eee");
            builder.AddAttribute(18, "srcdoc", _shown?.PrintingSystem.Document.Html ?? "");
            builder.CloseElement();
            builder.CloseElement();
        }

        public void Dispose() => Unsubscribe();
    }

    /// <summary>Shows a report's document (as the report viewer does, without customised toolbar).</summary>
    public class DxDocumentViewer : DxReportViewer { }

    /// <summary>The report designer is not rebuilt: it shows the report as the viewer does.</summary>
    public class DxReportDesigner : DxReportViewer { }
}

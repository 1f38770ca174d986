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
        public string Tooltip { get; set; }
        public bool Visible { get; set; } = true;
        public bool Disabled { get; set; }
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
        public string Text { get; set; }
    }

    public class ExportModel
    {
        public List<ExportFormatItem> AvailableFormats { get; } = new() { new ExportFormatItem { Name = "Pdf", Text = "PDF" }, new ExportFormatItem { Name = "Html", Text = "HTML" } };
    }
}

namespace DevExpress.Blazor.Reporting
{
    /// <summary>Shows a report: CreateDocument, then its HTML in a frame under a toolbar (print, export, and the items added in OnCustomizeToolbar).</summary>
    public class DxReportViewer : ComponentBase, IDisposable
    {
        private readonly ToolbarModel _toolbar = new();
        private XtraReport _shown;

        [Inject] private IJSRuntime JS { get; set; }

        [Parameter] public IReport Report { get; set; }
        [Parameter] public EventCallback<ToolbarModel> OnCustomizeToolbar { get; set; }
        [Parameter] public string Height { get; set; } = "800px";
        [Parameter] public string Width { get; set; } = "100%";
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        public bool LoadingPanelVisible { get; set; }
        public bool EditingFieldsHighlighted { get; set; }
        public TabPanelModel TabPanelModel { get; } = new();
        public ExportModel ExportModel { get; } = new();

        protected override async Task OnInitializedAsync()
        {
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
                    _shown.PrintingSystem.DocumentLoaded += OnDocumentLoaded;
                    _shown.CreateDocument();
                }
            }
        }

        private void Unsubscribe()
        {
            if (_shown == null)
                return;
            _shown.PrintingSystem.PrintRequested -= OnPrintRequested;
            _shown.PrintingSystem.DocumentLoaded -= OnDocumentLoaded;
        }

        private void OnDocumentLoaded() => InvokeAsync(StateHasChanged);

        private void OnPrintRequested() => InvokeAsync(async () => await JS.InvokeVoidAsync("print"));

        /// <summary>Renders the report again (after its controls have changed).</summary>
        public Task OpenReportAsync(XtraReport report)
        {
            Report = report;
            OnParametersSet();
            StateHasChanged();
            return Task.CompletedTask;
        }

        public Task PrintAsync()
        {
            _shown?.Print("");
            return Task.CompletedTask;
        }

        private async Task ExportPdfAsync()
        {
            if (_shown == null || !ExportModel.AvailableFormats.Any(f => f.Name == "Pdf"))
                return;
            using var ms = new MemoryStream();
            await _shown.ExportToPdfAsync(ms);
            await JS.InvokeVoidAsync("open", "data:application/pdf;base64," + Convert.ToBase64String(ms.ToArray()), "_blank");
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
                builder.AddAttribute(8, "title", item.Tooltip ?? item.Text);
                builder.AddAttribute(9, "disabled", item.Disabled);
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => item.Click?.Invoke(new ToolbarItemClickEventArgs(null, null)) ?? Task.CompletedTask));
                builder.OpenElement(11, "span");
                builder.AddAttribute(12, "class", item.IconCssClass + " me-1");
                builder.CloseElement();
                builder.AddContent(13, item.Text);
                builder.CloseElement();
            }
            builder.CloseElement();
            if (LoadingPanelVisible)
                builder.AddMarkupContent(14, "<div class=\"dxbrv-loading\">...</div>");
            builder.OpenElement(15, "iframe");
            builder.AddAttribute(16, "class", "dxbrv-document");
            builder.AddAttribute(17, "style", $"width:{Width};height:{Height};border:1px solid #ccc;background:#eee");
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

// Stand-in for DevExpress.Blazor.RichEdit.DxRichEdit: a plain document editor (the document's text in a textarea, a toolbar of its bar items) keeping DOCX/RTF/text content.
using System.Collections;
using System.Data;
using DevExpress.Blazor.Office;
using DevExpress.XtraRichEdit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace DevExpress.Blazor.RichEdit
{
    public class DxRichEdit : ComponentBase
    {
        private readonly TextDocumentModel _model = new();
        private Toolbar _toolbar;
        private byte[] _shownContent;

        public DxRichEdit()
        {
            DocumentAPI = new Document(this, _model);
        }

        [Inject] private IJSRuntime JS { get; set; }

        [Parameter] public DocumentFormat DocumentFormat { get; set; } = DocumentFormat.OpenXml;
        [Parameter] public BarMode BarMode { get; set; } = BarMode.Ribbon;
        [Parameter] public string CssClass { get; set; }
        [Parameter] public bool ReadOnly { get; set; }
        [Parameter] public byte[] DocumentContent { get; set; }
        [Parameter] public EventCallback<byte[]> DocumentContentChanged { get; set; }
        [Parameter] public EventCallback<IToolbar> CustomizeToolbar { get; set; }
        [Parameter] public EventCallback<Document> DocumentLoaded { get; set; }
        [Parameter] public EventCallback<CalculateDocumentVariableEventArgs> CalculateDocumentVariable { get; set; }
        [Parameter] public RenderFragment MailMergeSettings { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        public Document DocumentAPI { get; }

        internal DxMailMergeSettings MailMerge { get; set; }

        private XtraRichEdit.DocumentFormat Format(DocumentFormat format) =>
            (XtraRichEdit.DocumentFormat)Enum.Parse(typeof(XtraRichEdit.DocumentFormat), format.ToString());

        /// <summary>The value of a merge field in the active record of the mail-merge data.</summary>
        internal object MergeValue(string field)
        {
            var data = MailMerge?.Data;
            if (data is DataSet ds && ds.Tables.Count > 0)
                data = ds.Tables[0];
            if (data is DataTable table)
            {
                if (table.Rows.Count == 0 || !table.Columns.Contains(field))
                    return null;
                return table.Rows[Math.Clamp(MailMerge.ActiveRecord, 0, table.Rows.Count - 1)][field];
            }
            if (data is IEnumerable items)
            {
                var list = items.Cast<object>().ToList();
                if (list.Count == 0)
                    return null;
                var item = list[Math.Clamp(MailMerge.ActiveRecord, 0, list.Count - 1)];
                return item?.GetType().GetProperty(field)?.GetValue(item);
            }
            return null;
        }

        protected override async Task OnInitializedAsync()
        {
            _toolbar = new Toolbar();
            _toolbar.Groups.Add(BarMode == BarMode.Ribbon ? RichEditRibbonGroupNames.FileCommon : RichEditToolbarGroupNames.File);
            await CustomizeToolbar.InvokeAsync(_toolbar);
        }

        protected override async Task OnParametersSetAsync()
        {
            if (!ReferenceEquals(DocumentContent, _shownContent))
            {
                _shownContent = DocumentContent;
                _model.Load(DocumentContent, Format(DocumentFormat));
                await OnLoaded();
            }
        }

        internal void Refresh() => InvokeAsync(StateHasChanged);

        public async Task LoadDocumentAsync(byte[] content) => await LoadDocumentAsync(content, DocumentFormat);

        public async Task LoadDocumentAsync(byte[] content, DocumentFormat format)
        {
            _model.Load(content, Format(format));
            await OnLoaded();
            Refresh();
        }

        /// <summary>Fills the document variables through CalculateDocumentVariable, then raises DocumentLoaded.</summary>
        private async Task OnLoaded()
        {
            if (CalculateDocumentVariable.HasDelegate)
                await _model.CalculateVariables(async name =>
                {
                    var args = new CalculateDocumentVariableEventArgs { VariableName = name };
                    await CalculateDocumentVariable.InvokeAsync(args);
                    return args.Value;
                });
            await DocumentLoaded.InvokeAsync(DocumentAPI);
        }

        /// <summary>Passes the document, in DocumentFormat, to DocumentContent's binding.</summary>
        public async Task SaveDocumentAsync()
        {
            _shownContent = _model.Save(Format(DocumentFormat));
            await DocumentContentChanged.InvokeAsync(_shownContent);
        }

        public async Task ExportDocumentAsync(Stream stream, DocumentFormat format)
        {
            var bytes = _model.Save(Format(format));
            await stream.WriteAsync(bytes, 0, bytes.Length);
        }

        public async Task PrintDocumentAsync() => await JS.InvokeVoidAsync("print");

        private async Task OnTextChanged(ChangeEventArgs e)
        {
            _model.SetText(e.Value?.ToString());
            await SaveDocumentAsync();
        }

        private async Task OnBarItem(IBarItem item)
        {
            if (item is BarButton { Click: not null } b)
                await b.Click();
            else if (item.Name == RichEditBarItemNames.SaveDocument)
                await SaveDocumentAsync();
            else if (item.Name == RichEditBarItemNames.PrintDocument)
                await PrintDocumentAsync();
            else if (item.Name == RichEditBarItemNames.NewDocument)
            {
                _model.SetText("");
                await SaveDocumentAsync();
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", ("dxbre " + CssClass).Trim());
            builder.OpenComponent<CascadingValue<DxRichEdit>>(3);
            builder.AddComponentParameter(4, "Value", this);
            builder.AddComponentParameter(5, "IsFixed", true);
            builder.AddComponentParameter(6, "ChildContent", MailMergeSettings);
            builder.CloseComponent();
            if (BarMode != BarMode.None && _toolbar != null)
            {
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "dxbre-toolbar btn-toolbar mb-1");
                foreach (var group in _toolbar.Groups)
                    foreach (var item in group.Items.Where(i => i.Visible && (i is BarButton { Click: not null } || i.Name is RichEditBarItemNames.SaveDocument or RichEditBarItemNames.PrintDocument or RichEditBarItemNames.NewDocument)))
                    {
                        builder.OpenElement(9, "button");
                        builder.SetKey(item);
                        builder.AddAttribute(10, "type", "button");
                        builder.AddAttribute(11, "class", "btn btn-sm btn-outline-secondary me-1");
                        builder.AddAttribute(12, "title", item.Tooltip);
                        builder.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => OnBarItem(item)));
                        if (!string.IsNullOrEmpty(item.IconCssClass))
                        {
                            builder.OpenElement(14, "span");
                            builder.AddAttribute(15, "class", item.IconCssClass + " me-1");
                            builder.CloseElement();
                        }
                        builder.AddContent(16, item.Text);
                        builder.CloseElement();
                    }
                builder.CloseElement();
            }
            var merged = MailMerge?.ViewMergedData == true;
            string text = _model.Text;
            if (merged)
            {
                var view = new TextDocumentModel();
                view.SetText(text);
                view.MailMerge(MergeValue);
                text = view.Text;
            }
            builder.OpenElement(17, "textarea");
            builder.AddAttribute(18, "class", "form-control dxbre-text");
            builder.AddAttribute(19, "style", "width:100%;min-height:400px;font-family:" + (_model.DefaultFontName ?? "inherit"));
            builder.AddAttribute(20, "readonly", ReadOnly || merged);
            builder.AddAttribute(21, "value", text);
            builder.AddAttribute(22, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnTextChanged));
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}

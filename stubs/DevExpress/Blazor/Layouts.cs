// Stand-in for DevExpress Blazor: form layout (items on a 12-column flex row), grid layout (CSS grid) and tab pages.
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DevExpress.Blazor
{
    public class DxFormLayout : DxComponentBase
    {
        [Parameter] public CaptionPosition CaptionPosition { get; set; } = CaptionPosition.Horizontal;
        [Parameter] public object Data { get; set; }
        [Parameter] public EventCallback<KeyValuePair<string, object>> ItemUpdating { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-form-layout", CssClass));
            b.AddMultipleAttributes(2, HtmlAttributes);
            b.AddAttribute(3, "style", Css("display:flex;flex-wrap:wrap;align-items:flex-start;", HtmlAttribute("style") as string));
            b.OpenComponent<CascadingValue<DxFormLayout>>(4);
            b.AddComponentParameter(5, "Value", this);
            b.AddComponentParameter(6, "IsFixed", true);
            b.AddComponentParameter(7, "ChildContent", ChildContent);
            b.CloseComponent();
            b.CloseElement();
        }

        /// <summary>One cell of the layout: width from ColSpanMd, caption above or beside the content.</summary>
        internal static void RenderCell(RenderTreeBuilder b, string css, string style, int colSpan, bool beginRow, bool enabled,
            string caption, string captionCss, CaptionPosition position, string inputId, RenderFragment content, IEnumerable<KeyValuePair<string, object>> attributes)
        {
            if (beginRow)
            {
                b.OpenElement(0, "div");
                b.AddAttribute(1, "style", "flex-basis:100%;height:0");
                b.CloseElement();
            }
            // The width comes from one span at every screen size, so a span of 6 gives 50% and 0
            // or less gives 100%; DevExpress instead applies each of ColSpanXs to ColSpanXl from
            // its own breakpoint upward.
            double width = Math.Clamp(colSpan <= 0 ? 12 : colSpan, 1, 12) * 100.0 / 12;
            b.OpenElement(2, "div");
            b.AddAttribute(3, "class", Css("dx-fl-item", css));
            b.AddMultipleAttributes(4, attributes);
            b.AddAttribute(5, "style", Css(FormattableString.Invariant($"flex:0 0 {width:0.####}%;max-width:{width:0.####}%;box-sizing:border-box;padding:.25rem .5rem;")
                + (position == CaptionPosition.Horizontal ? "display:flex;gap:.5rem;align-items:center;" : ""), style));
            if (!string.IsNullOrEmpty(caption))
            {
                b.OpenElement(6, "label");
                b.AddAttribute(7, "class", Css("dx-fl-caption", captionCss));
                b.AddAttribute(8, "for", inputId);
                b.AddAttribute(9, "style", position == CaptionPosition.Horizontal ? "flex:0 0 auto;margin:0" : "display:block");
                b.AddContent(10, caption);
                b.CloseElement();
            }
            b.OpenElement(11, enabled ? "div" : "fieldset");
            b.AddAttribute(12, "class", "dx-fl-content");
            b.AddAttribute(13, "style", "flex:1 1 auto;min-width:0;border:0;margin:0;padding:0");
            b.AddAttribute(14, "disabled", !enabled);
            b.AddContent(15, content);
            b.CloseElement();
            b.CloseElement();
        }
    }

    public class DxFormLayoutItem : DxComponentBase
    {
        [CascadingParameter] public DxFormLayout Layout { get; set; }
        [CascadingParameter] public DxFormLayoutGroup Group { get; set; }
        [Parameter] public string Caption { get; set; }
        [Parameter] public string CaptionCssClass { get; set; }
        [Parameter] public CaptionPosition? CaptionPosition { get; set; }
        [Parameter] public string Field { get; set; }
        [Parameter] public int ColSpanSm { get; set; }
        [Parameter] public int ColSpanMd { get; set; }
        [Parameter] public bool BeginRow { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public RenderFragment<object> ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            var context = string.IsNullOrEmpty(Field) ? Layout?.Data : DxValues.Field(Layout?.Data, Field);
            var position = CaptionPosition ?? Group?.CaptionPosition ?? Layout?.CaptionPosition ?? Blazor.CaptionPosition.Horizontal;
            // ColSpanSm counts only when ColSpanMd is unset, and it then holds at any width,
            // unlike DevExpress, where the small span applies only while no larger breakpoint span
            // takes over.
            int span = ColSpanMd > 0 ? ColSpanMd : ColSpanSm;
            DxFormLayout.RenderCell(b, CssClass, HtmlAttribute("style") as string, span, BeginRow, Enabled, Caption, CaptionCssClass, position, null,
                ChildContent?.Invoke(context), HtmlAttributes.Where(a => a.Key != "style"));
        }
    }

    public class DxFormLayoutGroup : DxComponentBase
    {
        [CascadingParameter] public DxFormLayout Layout { get; set; }
        [Parameter] public string Caption { get; set; }
        [Parameter] public string CaptionCssClass { get; set; }
        [Parameter] public CaptionPosition? CaptionPosition { get; set; }
        [Parameter] public int ColSpanMd { get; set; }
        [Parameter] public bool BeginRow { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public FormLayoutGroupDecoration Decoration { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            int span = ColSpanMd;
            RenderFragment content = c =>
            {
                c.OpenElement(0, "div");
                c.AddAttribute(1, "class", Decoration == FormLayoutGroupDecoration.None ? "dx-fl-group" : "dx-fl-group card");
                if (!string.IsNullOrEmpty(Caption))
                {
                    c.OpenElement(2, "div");
                    c.AddAttribute(3, "class", Css("dx-fl-group-header", Decoration == FormLayoutGroupDecoration.None ? null : "card-header", CaptionCssClass));
                    c.AddContent(4, Caption);
                    c.CloseElement();
                }
                c.OpenElement(6, "div");
                c.AddAttribute(7, "style", "display:flex;flex-wrap:wrap;align-items:flex-start");
                c.OpenComponent<CascadingValue<DxFormLayoutGroup>>(8);
                c.AddComponentParameter(9, "Value", this);
                c.AddComponentParameter(10, "IsFixed", true);
                c.AddComponentParameter(11, "ChildContent", ChildContent);
                c.CloseComponent();
                c.CloseElement();
                c.CloseElement();
            };
            DxFormLayout.RenderCell(b, CssClass, HtmlAttribute("style") as string, span, BeginRow, Enabled, null, null, Blazor.CaptionPosition.Vertical, null,
                content, HtmlAttributes.Where(a => a.Key != "style"));
        }
    }

    /// <summary>A row of the grid layout (registers its height, renders nothing).</summary>
    public class DxGridLayoutRow : ComponentBase, IDisposable
    {
        [CascadingParameter] public DxGridLayout Layout { get; set; }
        [Parameter] public string Height { get; set; }
        protected override void OnInitialized() => Layout?.Register(Layout.RowList, this);
        public void Dispose() => Layout?.Unregister(Layout.RowList, this);
    }

    /// <summary>A column of the grid layout (registers its width, renders nothing).</summary>
    public class DxGridLayoutColumn : ComponentBase, IDisposable
    {
        [CascadingParameter] public DxGridLayout Layout { get; set; }
        [Parameter] public string Width { get; set; }
        protected override void OnInitialized() => Layout?.Register(Layout.ColumnList, this);
        public void Dispose() => Layout?.Unregister(Layout.ColumnList, this);
    }

    public class DxGridLayout : DxComponentBase
    {
        [Parameter] public RenderFragment Rows { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public string RowSpacing { get; set; }
        [Parameter] public string ColumnSpacing { get; set; }

        internal readonly List<object> RowList = new();
        internal readonly List<object> ColumnList = new();

        internal void Register(List<object> list, object part) { list.Add(part); Refresh(); }
        internal void Unregister(List<object> list, object part) { if (list.Remove(part)) Refresh(); }

        private static string Size(string value) =>
            string.IsNullOrWhiteSpace(value) ? "1fr" : value.All(char.IsDigit) ? value + "px" : value;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var rows = string.Join(" ", RowList.OfType<DxGridLayoutRow>().Select(r => Size(r.Height)));
            var cols = string.Join(" ", ColumnList.OfType<DxGridLayoutColumn>().Select(c => Size(c.Width)));
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-gridlayout", CssClass));
            b.AddMultipleAttributes(2, HtmlAttributes);
            b.AddAttribute(3, "style", Css("display:grid;"
                + (rows != "" ? $"grid-template-rows:{rows};" : "")
                + (cols != "" ? $"grid-template-columns:{cols};" : "grid-template-columns:minmax(0,1fr);")
                + (RowSpacing != null ? $"row-gap:{Size(RowSpacing)};" : "")
                + (ColumnSpacing != null ? $"column-gap:{Size(ColumnSpacing)};" : ""), HtmlAttribute("style") as string));
            b.OpenComponent<CascadingValue<DxGridLayout>>(4);
            b.AddComponentParameter(5, "Value", this);
            b.AddComponentParameter(6, "IsFixed", true);
            b.AddComponentParameter(7, "ChildContent", (RenderFragment)(c =>
            {
                c.AddContent(0, Rows);
                c.AddContent(1, Columns);
                c.AddContent(2, Items);
            }));
            b.CloseComponent();
            b.CloseElement();
        }
    }

    public class DxGridLayoutItem : DxComponentBase
    {
        [Parameter] public int Row { get; set; }
        [Parameter] public int Column { get; set; }
        [Parameter] public int RowSpan { get; set; } = 1;
        [Parameter] public int ColumnSpan { get; set; } = 1;
        [Parameter] public string Area { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public RenderFragment Template { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            b.OpenElement(0, "div");
            b.AddMultipleAttributes(1, HtmlAttributes);
            b.AddAttribute(2, "class", Css("dx-gridlayout-item", CssClass, HtmlAttribute("class") as string));
            // Area is ignored here, so the item is placed only from Row, Column and the spans,
            // whereas DevExpress can also place an item in a named area.
            b.AddAttribute(3, "style", Css($"grid-row:{Row + 1} / span {Math.Max(RowSpan, 1)};grid-column:{Column + 1} / span {Math.Max(ColumnSpan, 1)};min-width:0;min-height:0;",
                HtmlAttribute("style") as string));
            b.AddContent(4, Template);
            b.CloseElement();
        }
    }
}

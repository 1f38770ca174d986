// Stand-in for DevExpress Blazor: button, toolbar and toolbar items (bootstrap-styled HTML buttons raising Click).
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public class DxButton : DxComponentBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public ButtonIconPosition IconPosition { get; set; }
        [Parameter] public string Tooltip { get; set; }
        [Parameter] public ButtonRenderStyle RenderStyle { get; set; } = ButtonRenderStyle.Primary;
        [Parameter] public ButtonRenderStyleMode RenderStyleMode { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public bool SubmitFormOnClick { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }
        [Parameter] public RenderFragment<RenderFragment> ChildContent { get; set; }

        internal static string StyleClass(ButtonRenderStyle style, ButtonRenderStyleMode mode)
        {
            if (style == ButtonRenderStyle.None) return "btn";
            if (style == ButtonRenderStyle.Link || mode == ButtonRenderStyleMode.Text) return "btn btn-link";
            var name = style.ToString().ToLowerInvariant();
            return mode == ButtonRenderStyleMode.Outline ? $"btn btn-outline-{name}" : $"btn btn-{name}";
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            RenderFragment inner = c =>
            {
                if (!string.IsNullOrEmpty(IconCssClass) && IconPosition == ButtonIconPosition.BeforeText) { c.OpenElement(0, "span"); c.AddAttribute(1, "class", IconCssClass); c.CloseElement(); }
                if (!string.IsNullOrEmpty(Text)) { c.OpenElement(2, "span"); c.AddAttribute(3, "class", "dx-button-text"); c.AddContent(4, Text); c.CloseElement(); }
                if (!string.IsNullOrEmpty(IconCssClass) && IconPosition == ButtonIconPosition.AfterText) { c.OpenElement(5, "span"); c.AddAttribute(6, "class", IconCssClass); c.CloseElement(); }
            };
            b.OpenElement(0, "button");
            b.AddAttribute(1, "type", SubmitFormOnClick ? "submit" : "button");
            b.AddAttribute(2, "title", Tooltip);
            b.AddMultipleAttributes(3, HtmlAttributes);
            b.AddAttribute(4, "class", Css(StyleClass(RenderStyle, RenderStyleMode), SizeMode == Blazor.SizeMode.Small ? "btn-sm" : SizeMode == Blazor.SizeMode.Large ? "btn-lg" : null, CssClass));
            b.AddAttribute(5, "disabled", !Enabled);
            b.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => Click.InvokeAsync(e)));
            b.AddContent(7, ChildContent != null ? ChildContent(inner) : inner);
            b.CloseElement();
        }

    }

    public class ToolbarItemClickEventArgs : EventArgs
    {
        public ToolbarItemClickEventArgs(string itemName, MouseEventArgs mouseEventArgs) { ItemName = itemName; MouseEventArgs = mouseEventArgs; }
        public string ItemName { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class DxToolbar : DxComponentBase
    {
        [Parameter] public ToolbarRenderStyleMode ItemRenderStyleMode { get; set; }
        [Parameter] public EventCallback<ToolbarItemClickEventArgs> ItemClick { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "role", "toolbar");
            b.AddMultipleAttributes(2, HtmlAttributes);
            b.AddAttribute(3, "class", Css("dx-toolbar", CssClass));
            b.AddAttribute(4, "style", Css("display:flex;flex-wrap:wrap;align-items:center;gap:.25rem;", HtmlAttribute("style") as string));
            b.OpenComponent<CascadingValue<DxToolbar>>(8);
            b.AddComponentParameter(9, "Value", this);
            b.AddComponentParameter(10, "IsFixed", true);
            b.AddComponentParameter(11, "ChildContent", (RenderFragment)(c => { c.AddContent(0, Items); c.AddContent(1, ChildContent); }));
            b.CloseComponent();
            b.CloseElement();
        }
    }

    public class DxToolbarItem : DxComponentBase
    {
        [CascadingParameter] public DxToolbar Toolbar { get; set; }
        [CascadingParameter] public DxToolbarItem ParentItem { get; set; }
        [Parameter] public string Name { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public string Tooltip { get; set; }
        [Parameter] public ToolbarItemAlignment Alignment { get; set; }
        [Parameter] public ButtonRenderStyle RenderStyle { get; set; } = ButtonRenderStyle.Secondary;
        [Parameter] public ToolbarItemRenderStyleMode? RenderStyleMode { get; set; }
        /// <summary>
        /// DropDownDisplayMode is never read here, so a submenu always opens as an inline dropdown,
        /// whereas DevExpress can also show it as a modal dialog.
        /// </summary>
        [Parameter] public DropDownDisplayMode DropDownDisplayMode { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public bool BeginGroup { get; set; }
        [Parameter] public EventCallback<ToolbarItemClickEventArgs> Click { get; set; }
        [Parameter] public RenderFragment Items { get; set; }


        private bool _expanded;

        internal void Collapse() { _expanded = false; StateHasChanged(); ParentItem?.Collapse(); }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            bool nested = ParentItem != null;
            var mode = RenderStyleMode ?? (Toolbar?.ItemRenderStyleMode == ToolbarRenderStyleMode.Plain ? ToolbarItemRenderStyleMode.Plain : ToolbarItemRenderStyleMode.Contained);
            b.OpenElement(0, "div");
            // BeginGroup only adds left margin, and only on root items, where DevExpress draws a
            // group separator before the item, inside submenus too.
            b.AddAttribute(1, "class", Css("dx-toolbar-item", BeginGroup && !nested ? "ms-2" : null, Alignment == ToolbarItemAlignment.Right && !nested ? "ms-auto" : null));
            b.AddAttribute(2, "style", "position:relative");
            b.OpenElement(4, "button");
            b.AddAttribute(5, "type", "button");
            b.AddAttribute(6, "title", Tooltip);
            b.AddMultipleAttributes(7, HtmlAttributes);
            b.AddAttribute(8, "class", Css(nested ? "dropdown-item" : mode switch
            {
                ToolbarItemRenderStyleMode.Plain or ToolbarItemRenderStyleMode.Text => "btn btn-light",
                ToolbarItemRenderStyleMode.Outline => DxButton.StyleClass(RenderStyle, ButtonRenderStyleMode.Outline),
                _ => DxButton.StyleClass(RenderStyle, ButtonRenderStyleMode.Contained)
            }, Items != null && !nested ? "dropdown-toggle" : null, CssClass));
            b.AddAttribute(9, "disabled", !Enabled);
            b.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            if (!string.IsNullOrEmpty(IconCssClass)) { b.OpenElement(11, "span"); b.AddAttribute(12, "class", IconCssClass); b.CloseElement(); }
            if (!string.IsNullOrEmpty(Text)) { b.OpenElement(13, "span"); b.AddAttribute(14, "class", "dx-toolbar-item-text ms-1"); b.AddContent(15, Text); b.CloseElement(); }
            b.CloseElement();
            if (Items != null && _expanded)
            {
                b.OpenElement(16, "div");
                b.AddAttribute(17, "class", "dropdown-menu show");
                b.AddAttribute(18, "style", nested ? "position:absolute;left:100%;top:0;z-index:1001" : "position:absolute;top:100%;left:0;z-index:1001");
                b.OpenComponent<CascadingValue<DxToolbarItem>>(19);
                b.AddComponentParameter(20, "Value", this);
                b.AddComponentParameter(21, "IsFixed", true);
                b.AddComponentParameter(22, "ChildContent", Items);
                b.CloseComponent();
                b.CloseElement();
            }
            b.CloseElement();
        }

        private async Task OnClick(MouseEventArgs e)
        {
            // A submenu closes only on its own toggle or on a leaf click beneath it, not on a
            // click elsewhere on the page as in DevExpress.
            if (Items != null) { _expanded = !_expanded; return; }
            var args = new ToolbarItemClickEventArgs(Name, e);
            ParentItem?.Collapse();
            await Click.InvokeAsync(args);
            if (Toolbar != null) await Toolbar.ItemClick.InvokeAsync(args);
        }
    }
}

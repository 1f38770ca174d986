// Stand-in for DevExpress Blazor: menu and menu items (nested lists; items with children open on click or hover).
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public interface IMenuItemInfo
    {
        string Text { get; }
    }

    public class MenuItemClickEventArgs : EventArgs
    {
        public MenuItemClickEventArgs(IMenuItemInfo info) { ItemInfo = info; }
        public IMenuItemInfo ItemInfo { get; }
    }

    public class DxMenu : DxComponentBase
    {
        [Parameter] public string Title { get; set; }
        [Parameter] public MenuDisplayMode DisplayMode { get; set; }
        [Parameter] public Orientation Orientation { get; set; }
        [Parameter] public MenuDropDownActionMode DropDownActionMode { get; set; }
        [Parameter] public ItemPosition ItemsPosition { get; set; }
        /// <summary>
        /// CollapseItemsToHamburgerMenu and DisplayMode are never read in this stub, so the items
        /// never fold into a hamburger button, unlike DevExpress.
        /// </summary>
        [Parameter] public bool CollapseItemsToHamburgerMenu { get; set; }
        [Parameter] public string SubMenuCssClass { get; set; }
        [Parameter] public string Target { get; set; }
        [Parameter] public EventCallback<MenuItemClickEventArgs> ItemClick { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "nav");
            b.AddMultipleAttributes(1, HtmlAttributes);
            b.AddAttribute(2, "class", Css("dx-menu", CssClass));
            if (!string.IsNullOrEmpty(Title)) { b.OpenElement(3, "div"); b.AddAttribute(4, "class", "dx-menu-title fw-bold"); b.AddContent(5, Title); b.CloseElement(); }
            b.OpenElement(6, "ul");
            b.AddAttribute(7, "class", "dx-menu-items");
            b.AddAttribute(8, "style", "list-style:none;margin:0;padding:0;display:flex;flex-wrap:wrap;gap:.25rem;"
                + (Orientation == Orientation.Vertical ? "flex-direction:column;" : "align-items:center;")
                + (ItemsPosition == ItemPosition.End ? "justify-content:flex-end;" : ItemsPosition == ItemPosition.Center ? "justify-content:center;" : ""));
            b.OpenComponent<CascadingValue<DxMenu>>(9);
            b.AddComponentParameter(10, "Value", this);
            b.AddComponentParameter(11, "IsFixed", true);
            b.AddComponentParameter(12, "ChildContent", (RenderFragment)(c => { c.AddContent(0, Items); c.AddContent(1, ChildContent); }));
            b.CloseComponent();
            b.CloseElement();
            b.CloseElement();
        }
    }

    public class DxMenuItem : DxComponentBase, IMenuItemInfo
    {
        [CascadingParameter] public DxMenu Menu { get; set; }
        [CascadingParameter] public DxMenuItem ParentItem { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public string NavigateUrl { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool BeginGroup { get; set; }
        [Parameter] public bool Expanded { get; set; }
        [Parameter] public ItemPosition Position { get; set; }
        [Parameter] public EventCallback<MenuItemClickEventArgs> Click { get; set; }
        [Parameter] public RenderFragment<IMenuItemInfo> Template { get; set; }
        [Parameter] public RenderFragment<IMenuItemInfo> TextTemplate { get; set; }
        [Parameter] public RenderFragment Items { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        private bool? _expanded;
        private bool IsExpanded => _expanded ?? Expanded;
        private bool HasChildren => Items != null || ChildContent != null;
        private bool Hover => Menu != null && Menu.DropDownActionMode != MenuDropDownActionMode.Click;

        internal void Collapse() { if (IsExpanded) { _expanded = false; StateHasChanged(); } ParentItem?.Collapse(); }

        private void SetExpanded(bool value) { _expanded = value; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "li");
            b.AddAttribute(1, "class", Css("dx-menu-item", BeginGroup ? "border-start ps-1" : null, Position == ItemPosition.End ? "ms-auto" : null, CssClass));
            b.AddAttribute(2, "style", "position:relative");
            if (HasChildren && Hover)
            {
                b.AddAttribute(3, "onmouseenter", EventCallback.Factory.Create(this, () => SetExpanded(true)));
                b.AddAttribute(4, "onmouseleave", EventCallback.Factory.Create(this, () => SetExpanded(false)));
            }
            if (Template != null) b.AddContent(5, Template(this));
            else
            {
                // A disabled item gets no link, so it cannot navigate.
                bool link = !string.IsNullOrEmpty(NavigateUrl) && Enabled;
                b.OpenElement(6, link ? "a" : "button");
                if (!link) b.AddAttribute(7, "type", "button");
                else { b.AddAttribute(8, "href", NavigateUrl); b.AddAttribute(9, "target", Menu?.Target); }
                b.AddMultipleAttributes(10, HtmlAttributes);
                b.AddAttribute(11, "class", Css("dx-menu-item-link btn btn-link text-decoration-none", Enabled ? null : "disabled", HtmlAttribute("class") as string));
                b.AddAttribute(12, "disabled", !Enabled);
                b.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
                if (!string.IsNullOrEmpty(IconCssClass)) { b.OpenElement(14, "span"); b.AddAttribute(15, "class", IconCssClass); b.CloseElement(); }
                if (TextTemplate != null) b.AddContent(16, TextTemplate(this));
                else if (!string.IsNullOrEmpty(Text)) { b.OpenElement(17, "span"); b.AddAttribute(18, "class", "dx-menu-item-text ms-1"); b.AddContent(19, Text); b.CloseElement(); }
                if (HasChildren) b.AddMarkupContent(20, "<span class=\"dx-menu-dropdown-toggle ms-1\">&#9662;</span>");
                b.CloseElement();
            }
            if (HasChildren && IsExpanded)
            {
                b.OpenElement(21, "ul");
                b.AddAttribute(22, "class", Css("dx-submenu", Menu?.SubMenuCssClass));
                b.AddAttribute(23, "style", "list-style:none;margin:0;padding:.25rem;position:absolute;z-index:1000;background:#fff;border:1px solid #ccc;min-width:12rem;"
                    + (ParentItem == null && Menu?.Orientation != Orientation.Vertical ? "top:100%;left:0;" : "top:0;left:100%;"));
                b.OpenComponent<CascadingValue<DxMenuItem>>(24);
                b.AddComponentParameter(25, "Value", this);
                b.AddComponentParameter(26, "IsFixed", true);
                b.AddComponentParameter(27, "ChildContent", (RenderFragment)(c => { c.AddContent(0, Items); c.AddContent(1, ChildContent); }));
                b.CloseComponent();
                b.CloseElement();
            }
            b.CloseElement();
        }

        private async Task OnClick(MouseEventArgs e)
        {
            if (!Enabled) return;
            if (HasChildren) { _expanded = !IsExpanded; if (!Click.HasDelegate) return; }
            else ParentItem?.Collapse();
            var args = new MenuItemClickEventArgs(this);
            await Click.InvokeAsync(args);
            if (Menu != null) await Menu.ItemClick.InvokeAsync(args);
        }
    }
}

// Stand-in for DevExpress Blazor: tabs and form-layout tab pages (header buttons, only the active page's content is shown).
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DevExpress.Blazor.Internal
{
    /// <summary>Shared by DxTabs and DxFormLayoutTabPages: the pages register here and the header is drawn from them.</summary>
    public abstract class DxTabsBase : DxComponentBase
    {
        [Parameter] public int ActiveTabIndex { get; set; }
        [Parameter] public EventCallback<int> ActiveTabIndexChanged { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        internal readonly List<DxTabPageBase> Pages = new();

        internal void Add(DxTabPageBase page) { Pages.Add(page); Refresh(); }
        internal void Remove(DxTabPageBase page) { if (Pages.Remove(page)) Refresh(); }
        internal bool IsActive(DxTabPageBase page) => Pages.IndexOf(page) == ActiveTabIndex;

        private async Task Activate(int index)
        {
            ActiveTabIndex = index;
            await ActiveTabIndexChanged.InvokeAsync(index);
            foreach (var page in Pages) page.Refresh();
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-tabs", CssClass));
            b.AddAttribute(2, "style", "flex:0 0 100%;width:100%");
            b.AddMultipleAttributes(2, HtmlAttributes);
            b.OpenElement(3, "ul");
            b.AddAttribute(4, "class", "nav nav-tabs");
            for (int i = 0; i < Pages.Count; i++)
            {
                int index = i;
                var page = Pages[i];
                if (!page.Visible) continue;
                b.OpenElement(5, "li");
                b.AddAttribute(6, "class", "nav-item");
                b.OpenElement(7, "button");
                b.AddAttribute(8, "type", "button");
                b.AddAttribute(9, "class", Css("nav-link", index == ActiveTabIndex ? "active" : null));
                b.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => Activate(index)));
                b.AddContent(11, page.Title);
                b.CloseElement();
                b.CloseElement();
            }
            b.CloseElement();
            b.OpenComponent<CascadingValue<DxTabsBase>>(12);
            b.AddComponentParameter(13, "Value", this);
            b.AddComponentParameter(14, "IsFixed", true);
            b.AddComponentParameter(15, "ChildContent", ChildContent);
            b.CloseComponent();
            b.CloseElement();
        }
    }

    public abstract class DxTabPageBase : DxComponentBase, IDisposable
    {
        [CascadingParameter] public DxTabsBase Tabs { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public RenderFragment ChildContent { get; set; }

        internal abstract string Title { get; }

        protected override void OnInitialized() => Tabs?.Add(this);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible || Tabs == null || ChildContent == null) return;
            bool active = Tabs.IsActive(this);
            // With RenderMode AllTabs the other pages stay rendered (hidden), so their state is kept.
            if (!active && !(Tabs is DxTabs { RenderMode: TabsRenderMode.AllTabs })) return;
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-tab-content", CssClass));
            b.AddMultipleAttributes(2, HtmlAttributes);
            if (!active) b.AddAttribute(4, "style", "display:none");
            b.AddContent(3, ChildContent);
            b.CloseElement();
        }

        public void Dispose() => Tabs?.Remove(this);
    }
}

namespace DevExpress.Blazor
{
    public class DxTabs : DxTabsBase
    {
        [Parameter] public TabsRenderMode RenderMode { get; set; }
    }

    /// <summary>A tab without content of its own (DxTabs shows the page's content elsewhere by ActiveTabIndex).</summary>
    public class DxTab : DxTabPageBase
    {
        [Parameter] public string Text { get; set; }
        internal override string Title => Text;
    }

    public class DxTabPage : DxTabPageBase
    {
        [Parameter] public string Text { get; set; }
        internal override string Title => Text;
    }

    public class DxFormLayoutTabPages : DxTabsBase { }

    public class DxFormLayoutTabPage : DxTabPageBase
    {
        [Parameter] public string Caption { get; set; }
        internal override string Title => Caption;
    }
}

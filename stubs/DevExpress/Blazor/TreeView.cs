// Stand-in for DevExpress Blazor: tree view bound to hierarchical Data through a data mapping (nested lists, nodes expand on click).
using System.Collections;
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DevExpress.Blazor
{
    public interface ITreeViewNodeInfo
    {
        object DataItem { get; }
        bool IsLeaf { get; }
    }

    public class TreeViewNodeClickEventArgs : EventArgs
    {
        public ITreeViewNodeInfo NodeInfo { get; init; }
    }

    public class DxTreeViewDataMapping : ComponentBase
    {
        [CascadingParameter] public DxTreeView TreeView { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public string Children { get; set; }
        [Parameter] public string HasChildren { get; set; }

        protected override void OnInitialized() => TreeView?.SetMapping(this);
    }

    public class DxTreeView : DxComponentBase
    {
        [Parameter] public IEnumerable Data { get; set; }
        [Parameter] public RenderFragment DataMappings { get; set; }
        [Parameter] public EventCallback<TreeViewNodeClickEventArgs> NodeClick { get; set; }
        [Parameter] public bool LoadChildNodesOnDemand { get; set; }
        [Parameter] public bool AllowSelectNodes { get; set; }

        private DxTreeViewDataMapping _mapping;
        private readonly HashSet<object> _expanded = new();

        internal void SetMapping(DxTreeViewDataMapping mapping) { _mapping = mapping; Refresh(); }

        private sealed class NodeInfo : ITreeViewNodeInfo
        {
            public string Text { get; init; }
            public object DataItem { get; init; }
            public bool IsLeaf { get; init; }
        }

        private IEnumerable<object> ChildrenOf(object item) =>
            (DxValues.Field(item, _mapping?.Children ?? "Children") as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>();

        private bool HasChildNodes(object item) => _mapping?.HasChildren is string flag && DxValues.Field(item, flag) is bool has ? has : ChildrenOf(item).Any();

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenComponent<CascadingValue<DxTreeView>>(0);
            b.AddComponentParameter(1, "Value", this);
            b.AddComponentParameter(2, "IsFixed", true);
            b.AddComponentParameter(3, "ChildContent", DataMappings);
            b.CloseComponent();
            b.OpenElement(4, "div");
            b.AddMultipleAttributes(5, HtmlAttributes);
            b.AddAttribute(6, "class", Css("dx-treeview", CssClass));
            RenderLevel(b, Data?.Cast<object>() ?? Enumerable.Empty<object>(), 0);
            b.CloseElement();
        }

        private void RenderLevel(RenderTreeBuilder b, IEnumerable<object> items, int level)
        {
            b.OpenElement(0, "ul");
            b.AddAttribute(1, "style", "list-style:none;padding-left:" + (level == 0 ? "0" : "1.25rem") + ";margin:0");
            foreach (var item in items)
            {
                bool leaf = !HasChildNodes(item);
                var info = new NodeInfo { DataItem = item, IsLeaf = leaf, Text = DxValues.Format(DxValues.Field(item, _mapping?.Text ?? "Text")) };
                b.OpenElement(2, "li");
                b.SetKey(item);
                b.OpenElement(3, "button");
                b.AddAttribute(4, "type", "button");
                b.AddAttribute(5, "class", "btn btn-link btn-sm text-decoration-none p-0 dx-treeview-node");
                b.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, async () =>
                {
                    if (!leaf && !_expanded.Remove(item)) _expanded.Add(item);
                    await NodeClick.InvokeAsync(new TreeViewNodeClickEventArgs { NodeInfo = info });
                }));
                b.AddContent(7, (leaf ? "" : _expanded.Contains(item) ? "\u25BE " : "\u25B8 ") + info.Text);
                b.CloseElement();
                if (!leaf && _expanded.Contains(item)) RenderLevel(b, ChildrenOf(item), level + 1);
                b.CloseElement();
            }
            b.CloseElement();
        }
    }
}

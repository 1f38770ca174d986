/*
 * Uses the same two-row grid as the table view, but the header holds a DevExpress tab strip with
 * one tab per TabsCollection value, and ChildContent is rendered below it. When the active tab
 * changes, ActiveTabChange stores the index and finds the dictionary entry whose key equals that
 * index. It then reports that entry through HandleChangeSelect. Tabs are created in dictionary
 * enumeration order but matched back by key, so keys are expected to equal tab positions. For
 * example, with {0:"A", 1:"B"}, clicking the second tab gives index 1 and reports (1, "B").
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TabsViewContent
{
    public class TabsViewContent : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public bool IsLoading { get; set; }

        [Parameter]
        public EventCallback<KeyValuePair<Int32, String>> HandleChangeSelect { get; set; }

        [Parameter]
        public Dictionary<Int32, String> TabsCollection { get; set; }

        [Parameter]
        public Int32 ActiveTabIndex { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "px-4 pb-2 ");
            builder.AddAttribute(2, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(3);
                rows.AddAttribute(4, "Height", "50px");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(6);
                rows.AddAttribute(7, "Height", "min-content");
                rows.CloseComponent();
            }));
            builder.AddAttribute(8, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(9);
                columns.AddAttribute(10, "Width", "minmax(0, 1fr)");
                columns.CloseComponent();
            }));
            builder.AddAttribute(11, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(12);
                items.AddAttribute(13, "Row", 0);
                items.AddAttribute(14, "Template", (RenderFragment)(header =>
                {
                    header.OpenComponent<Loader.Loader>(15);
                    header.AddAttribute(16, "IsLoading", IsLoading);
                    header.CloseComponent();
                    header.OpenElement(18, "div");
                    header.AddAttribute(19, "class", "row");
                    header.OpenComponent<DxTabs>(20);
                    header.AddAttribute(21, "ActiveTabIndex", ActiveTabIndex);
                    // ActiveTabChange is used instead of two-way binding, so each index change is
                    // turned into a key/value selection for the parent.
                    header.AddAttribute(22, "ActiveTabIndexChanged", EventCallback.Factory.Create<Int32>(this, ActiveTabChange));
                    header.AddAttribute(23, "RenderMode", TabsRenderMode.AllTabs);
                    header.AddAttribute(24, "ChildContent", (RenderFragment)(tabs =>
                    {
                        // TabsCollection must be non-null when this renders, because foreach over
                        // null throws.
                        foreach (var tab in TabsCollection)
                        {
                            // Every tab shares sequence 25. Blazor matches loop output by
                            // position, so tabs are compared in the dictionary's order on each
                            // render.
                            tabs.OpenComponent<DxTab>(25);
                            tabs.AddAttribute(26, "Text", tab.Value);
                            tabs.CloseComponent();
                        }
                    }));
                    header.CloseComponent();
                    header.CloseElement();
                }));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(28);
                items.AddAttribute(29, "Row", 1);
                items.AddAttribute(30, "CssClass", "");
                items.AddAttribute(31, "Template", (RenderFragment)(content => content.AddContent(32, ChildContent)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected async Task ActiveTabChange(Int32 value)
        {
            // Storing the index locally keeps the tab strip on the new tab until the parent
            // supplies a different ActiveTabIndex.
            ActiveTabIndex = value;

            var selectedItem = TabsCollection.FirstOrDefault(x => x.Key == ActiveTabIndex);

            // An entry whose key is -1 is not reported to the parent. Any other entry found is
            // passed on.
            if (selectedItem.Key != -1) await HandleSelect(selectedItem);
        }

        protected async Task HandleSelect(KeyValuePair<Int32, String> selectedItem)
        {
            await HandleChangeSelect.InvokeAsync(selectedItem);
        }
    }
}

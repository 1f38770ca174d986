/*
 * Lays out a two-row DevExpress grid. The 50px header row holds a loader, a combobox for choosing
 * one TabsCollection entry, and an expand/collapse toolbar button. The lower row renders
 * ChildContent. A selection is reported upward through HandleChangeSelect. SelectedMenuItem is
 * also written locally, so the combobox keeps showing the choice until the parent passes a value.
 * The toggle never flips IsTableExpanded itself. It sends the negated value to the parent, and the
 * icon only changes once the parent passes the new value back in.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TablesDetailViewContent
{
    public class TableDetailsViewContent : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public bool IsLoading { get; set; }

        [Parameter]
        public bool IsTableExpanded { get; set; }

        [Parameter]
        public EventCallback<Boolean> HandleTableExpanded { get; set; }

        [Parameter]
        public Boolean IsEnabled { get; set; } = true;

        [Parameter]
        public EventCallback<KeyValuePair<Int32, String>> HandleChangeSelect { get; set; }

        [Parameter]
        public KeyValuePair<Int32, String> SelectedMenuItem { get; set; }

        [Parameter]
        public Dictionary<Int32, String> TabsCollection { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "px-4 pb-2 ");
            builder.AddAttribute(2, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(3);
                // The header row has a fixed height, while the content row below takes the height
                // its content needs.
                rows.AddAttribute(4, "Height", "50px");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(6);
                rows.AddAttribute(7, "Height", "min-content");
                rows.CloseComponent();
            }));
            builder.AddAttribute(8, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(9);
                // The single column fills the width but may shrink below its content's minimum
                // width instead of widening the grid.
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
                    // The loader receives only the IsLoading flag and is placed ahead of the
                    // header's row of controls.
                    header.AddAttribute(16, "IsLoading", IsLoading);
                    header.CloseComponent();
                    header.OpenElement(18, "div");
                    header.AddAttribute(19, "class", "row");

                    header.OpenElement(20, "div");
                    header.AddAttribute(21, "class", "col-md-8");
                    // Both the data type and the value type are the dictionary's own KeyValuePair,
                    // so each option is an entry of TabsCollection. TextFieldName "Value" shows
                    // the string half of each entry.
                    header.OpenComponent<DxComboBox<KeyValuePair<Int32, String>, KeyValuePair<Int32, String>>>(22);
                    header.AddAttribute(23, "Data", TabsCollection);
                    header.AddAttribute(24, "CssClass", "picklist-no-borders width-40");
                    header.AddAttribute(25, "TextFieldName", "Value");
                    header.AddAttribute(26, "Enabled", IsEnabled);
                    // A selection is forwarded through HandleSelect to the parent as the whole
                    // key/value pair.
                    header.AddAttribute(27, "SelectedItemChanged", EventCallback.Factory.Create<KeyValuePair<Int32, String>>(this, selected => HandleSelect(selected)));
                    header.AddAttribute(28, "ShowValidationIcon", false);
                    header.AddAttribute(29, "InputId", "TableViewContentBox");
                    header.AddAttribute(30, "Value", SelectedMenuItem);
                    // Writing the parameter property here keeps the chosen item displayed. The
                    // next parent render replaces it with the parent's value, so the parent should
                    // store the item it receives.
                    header.AddAttribute(31, "ValueChanged", EventCallback.Factory.Create<KeyValuePair<Int32, String>>(this, value => SelectedMenuItem = value));
                    // The expression identifies the bound property for the editor, which Blazor
                    // forms use for validation messages. The validation icon itself is turned off
                    // just above.
                    header.AddAttribute(32, "ValueExpression", (Expression<Func<KeyValuePair<Int32, String>>>)(() => SelectedMenuItem));
                    header.CloseComponent();
                    header.CloseElement();

                    header.OpenElement(34, "div");
                    header.AddAttribute(35, "class", "col-md-4");
                    header.OpenComponent<DxToolbar>(36);
                    header.AddAttribute(37, "CssClass", "items-right");
                    header.AddAttribute(38, "Items", (RenderFragment)(toolbar =>
                    {
                        toolbar.OpenComponent<DxToolbarItem>(39);
                        toolbar.AddAttribute(40, "CssClass", "TbRoundedIconButton");
                        toolbar.AddAttribute(41, "RenderStyle", ButtonRenderStyle.Primary);
                        toolbar.AddAttribute(42, "Name", "Espandi");
                        // The ToolbarItemClickEventArgs overload wraps the parameterless
                        // HandleToggle, so the click arguments are ignored.
                        toolbar.AddAttribute(43, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, HandleToggle));
                        toolbar.AddAttribute(44, "Attributes", new Dictionary<String, Object> { ["title"] = "Espandi" });
                        // With IsTableExpanded true the class becomes "galvitra-button
                        // toggle-down"; with false it becomes "galvitra-button toggle-up".
                        toolbar.AddAttribute(45, "IconCssClass", "galvitra-button " + (IsTableExpanded ? "toggle-down" : "toggle-up"));
                        toolbar.AddAttribute(46, "Tooltip", "Espandi");
                        toolbar.CloseComponent();
                    }));
                    header.CloseComponent();
                    header.CloseElement();

                    header.CloseElement();
                }));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(48);
                items.AddAttribute(49, "Row", 1);
                items.AddAttribute(50, "CssClass", "");
                // The caller's content is placed in the second, min-content row, below the header.
                items.AddAttribute(51, "Template", (RenderFragment)(content => content.AddContent(52, ChildContent)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected async Task HandleToggle()
        {
            // For example, with IsTableExpanded false the parent receives true. It must pass true
            // back before the icon switches to toggle-down.
            await HandleTableExpanded.InvokeAsync(!IsTableExpanded);
        }

        protected async Task HandleSelect(KeyValuePair<Int32, String> selectedItem)
        {
            await HandleChangeSelect.InvokeAsync(selectedItem);
        }
    }
}

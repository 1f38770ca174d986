/*
 * Renders a one-row, two-column DevExpress grid with a DetailViewTitle on the left and a
 * DetailViewTitleButtons on the right, each taking half the width. It holds no state of its own.
 * Title and IsWizardTitle go to the title. The tooltip, icon class, edit callback, disabled and
 * new flags and text go to the buttons. Style and the fixed "DetailViewHeader" class are applied
 * to the grid itself. Any visible change therefore comes from the parent supplying new parameter
 * values and re-rendering.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader
{
    public class DetailViewHeader : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = String.Empty;

        [Parameter]
        public String Tooltip { get; set; } = "Modifica";

        [Parameter]
        public EventCallback HandleEdit { get; set; }

        [Parameter]
        public String IconCss { get; set; } = "galvitra-button edit";

        [Parameter]
        public Boolean IsDisabled { get; set; }

        [Parameter]
        public Boolean IsNew { get; set; }

        [Parameter]
        public String Text { get; set; } = String.Empty;

        [Parameter]
        public Boolean IsWizardTitle { get; set; }

        [Parameter]
        public String Style { get; set; } = String.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "style", Style);
            builder.AddAttribute(2, "CssClass", "DetailViewHeader");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(4);
                // minmax(0, 1fr) lets the single row take the available height while still being
                // able to shrink below its content's minimum size, instead of growing to fit it.
                rows.AddAttribute(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(6, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(7);
                columns.AddAttribute(8, "Width", "50%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(10);
                columns.AddAttribute(11, "Width", "50%");
                columns.CloseComponent();
            }));
            builder.AddAttribute(12, "Items", (RenderFragment)(items =>
            {
                // The title decides its own grid cell, since DetailViewTitle sets Column 0 on its
                // own layout item, so no position is given here.
                items.OpenComponent<DetailViewTitle>(13);
                items.AddAttribute(14, "Title", Title);
                items.AddAttribute(15, "IsWizardTitle", IsWizardTitle);
                items.CloseComponent();

                items.OpenComponent<DetailViewTitleButtons>(17);
                items.AddAttribute(18, "Tooltip", Tooltip);
                items.AddAttribute(19, "IconCss", IconCss);
                // The parent's HandleEdit callback is passed down, so an edit triggered inside the
                // buttons reaches whoever supplied this header.
                items.AddAttribute(20, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                items.AddAttribute(21, "IsDisabled", IsDisabled);
                items.AddAttribute(22, "IsNew", IsNew);
                items.AddAttribute(23, "Text", Text);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}

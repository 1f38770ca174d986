/*
 * Renders one grid layout cell, in column 1 spanning a single column, holding a primary icon
 * button that forwards clicks to the parent's HandleEdit callback. The cell itself is always
 * emitted, but its template renders nothing while IsNew is true. The button's text, icon, enabled
 * state and hover title come straight from the parameters.
 */
using System.Collections.Generic;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader
{
    public class DetailViewTitleButtons : ComponentBase
    {
        [Parameter]
        public string Tooltip { get; set; } = "Modifica";

        [Parameter]
        public EventCallback HandleEdit { get; set; }

        [Parameter]
        public bool IsDisabled { get; set; }

        [Parameter]
        public bool IsNew { get; set; }

        [Parameter]
        public string IconCss { get; set; } = null!;

        [Parameter]
        public string Text { get; set; } = string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddAttribute(1, "Column", 1);
            builder.AddAttribute(2, "ColumnSpan", 1);
            builder.AddAttribute(3, "CssClass", "DetailViewTitleButtons");
            builder.AddAttribute(4, "Template", (RenderFragment)(content =>
            {
                // Returning before adding any content leaves the layout cell in place but empty.
                if (IsNew)
                    return;

                content.OpenComponent<DxButton>(5);
                content.AddAttribute(6, "RenderStyle", ButtonRenderStyle.Primary);
                content.AddAttribute(7, "Text", Text);
                content.AddAttribute(8, "CssClass", "TitleButton TbRoundedIconButton");
                content.AddAttribute(9, "IconCssClass", IconCss);
                // Wraps the parameterless HandleEdit in a MouseEventArgs callback tied to this
                // component, which is the type Click expects; the mouse event details are not
                // passed on.
                content.AddAttribute(10, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleEdit));
                content.AddAttribute(11, "Enabled", !IsDisabled);
                // The tooltip becomes a native title attribute and falls back to the Tooltip
                // default when the parent sets none.
                content.AddAttribute(12, "Attributes", new Dictionary<string, object> { ["title"] = Tooltip });
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}

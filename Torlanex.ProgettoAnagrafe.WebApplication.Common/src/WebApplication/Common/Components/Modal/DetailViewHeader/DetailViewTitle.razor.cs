/*
 * Renders Title as plain text inside a span, in a DevExpress grid layout item fixed to column 0
 * and spanning one column. When the title is a wizard title, an inline style lets the text wrap.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader
{
    public class DetailViewTitle : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = String.Empty;

        [Parameter]
        public Boolean IsWizardTitle { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddAttribute(1, "Column", 0);
            builder.AddAttribute(2, "ColumnSpan", 1);
            builder.AddAttribute(3, "CssClass", "DetailViewTitle");
            builder.AddAttribute(4, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(5, "span");
                // When IsWizardTitle is true, the !important white-space override outranks
                // non-important white-space rules from the item's classes, so long wizard titles
                // can wrap. Otherwise the style attribute is empty and the styling from the
                // classes applies unchanged.
                template.AddAttribute(6, "style", IsWizardTitle ? "white-space: initial !important;" : "");
                template.AddContent(7, Title);
                template.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}

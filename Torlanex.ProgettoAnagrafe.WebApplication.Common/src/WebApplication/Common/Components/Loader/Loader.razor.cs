/*
 * Renders a loading overlay whose visibility follows IsLoading; the same markup is emitted on
 * every render and only the outer div's CSS class changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader
{
    public class Loader : ComponentBase
    {
        [Parameter]
        public bool IsLoading { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // When IsLoading is false the Bootstrap d-none class hides the div, so the loading
            // markup stays in the DOM but is not displayed.
            builder.AddAttribute(1, "class", IsLoading ? "container-preload-component" : "d-none");
            builder.AddMarkupContent(2, "<div class=\"preloader-content\"><span><span class=\"oi oi-loop-circular loading-icon\" aria-hidden=\"true\"></span> Caricamento in corso...\n        </span></div>");
            builder.CloseElement();
        }
    }
}

/*
 * Renders a spinner with a caption, which is shown or hidden by Visible alone.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.Blazor.Components.Utils
{
    public class InlineLoader : ComponentBase
    {
        [Parameter]
        public bool Visible { get; set; } = false;

        [Parameter]
        public string LoadingText { get; set; } = "Caricamento in corso...";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // When hidden, the markup stays in the page with the d-none class, so toggling Visible
            // only swaps the class and does not add or remove elements.
            builder.AddAttribute(1, "class", Visible ? "inline-loader-component" : "d-none");
            builder.AddMarkupContent(2, "<span class=\"loading-icon\"><i class=\"fa-solid fa-circle-notch fa-spin\"></i></span>");
            builder.OpenElement(3, "span");
            builder.AddAttribute(4, "class", "loading-text");
            builder.AddContent(5, LoadingText);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}

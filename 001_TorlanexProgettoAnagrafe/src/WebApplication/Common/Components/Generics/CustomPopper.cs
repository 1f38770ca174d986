using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics
{
    /// <summary>
    /// Tooltip-style box that shows a title and one div per entry in Lines. It stays in the layout
    /// and only toggles between inline-block and none, so it never unmounts.
    /// </summary>
    public class CustomPopper : ComponentBase
    {
        [Parameter]
        public List<string> Lines { get; set; } = new();
        [Parameter]
        public string Title { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback OnFocusOut { get; set; }

        /// <summary>
        /// The returned task is not awaited, so an exception thrown by the parent handler does not
        /// surface here.
        /// </summary>
        void HandleFocusOut()
        {
            OnFocusOut.InvokeAsync();
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // Absolute positioning and z-index 100 lift the box above neighbouring content.
            // max-content keeps each line from wrapping.
            __builder.AddAttribute(1, "style", "display: " + (IsVisible ? "inline-block" : "none") + "; \n" +
                                            "position: absolute;\n" +
                                            "    background-color: #F5F18C;\n" +
                                            "    color:#0542A5;\n" +
                                            "    margin-left:5px;\n" +
                                            "    border-radius: 10px;\n" +
                                            "    min-width: max-content;\n" +
                                            "    padding: 1rem;\n" +
                                            "    z-index:100");
            // A focusout event only fires if the div or something inside it can take focus.
            // Nothing rendered here is focusable, so without that the callback never fires.
            __builder.AddAttribute(2, "onfocusout", (Action)
            (      () => 
                            {
                                HandleFocusOut(); return;
                            }
            ));
            __builder.OpenElement(3, "h3");
            __builder.AddAttribute(4, "class", "popper-title");
            __builder.AddContent(5, Title);
            __builder.CloseElement();
            // An empty Lines list renders only the title. A null list throws here.
            foreach (var line in Lines)
            {
                __builder.OpenElement(6, "div");
                __builder.AddAttribute(7, "class", "py-1");
                __builder.AddContent(8, line);
                __builder.CloseElement();

            }

            __builder.CloseElement();
        }
    }
    
}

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

        private ElementReference Box;
        private bool WasVisible;

        /// <summary>
        /// The returned task is not awaited, so an exception thrown by the parent handler does not
        /// surface here.
        /// </summary>
        void HandleFocusOut()
        {
            OnFocusOut.InvokeAsync();
        }

        /// <summary>
        /// The box takes the focus each time it is shown, so a click elsewhere raises focusout.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (IsVisible && !WasVisible)
            {
                await Box.FocusAsync();
            }
            WasVisible = IsVisible;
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
            // The tabindex below makes the div itself focusable, and OnAfterRenderAsync focuses it
            // when it is shown, so the callback can fire.
            __builder.AddAttribute(2, "onfocusout", (Action)
            (      () => 
                            {
                                HandleFocusOut(); return;
                            }
            ));
            __builder.AddAttribute(9, "tabindex", "0");
            __builder.AddElementReferenceCapture(10, element => Box = element);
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

/*
 * Renders a cancel button and a confirm button side by side as two DevExpress form-layout items,
 * each spanning 6 columns at medium width. Cancel only awaits CancelButtonAction through
 * OnHandleEdit. Confirm has no click handler and relies on SubmitFormOnClick to submit a form. The
 * confirm button's HTML attributes are assembled once in OnInitializedAsync and reused on every
 * render, while the cancel button's title is rebuilt on each render.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics
{
    public class CancelConfirmButtons : ComponentBase
    {
        /// <summary>
        /// Each visibility flag hides only the button; its layout item and column span remain.
        /// </summary>
        [Parameter]
        public bool FirstButtonVisible { get; set; } = true;
        [Parameter]
        public bool SecondButtonVisible { get; set; } = true;
        [Parameter]
        public string CancelButtonText { get; set; } = "Annulla";
        [Parameter]
        public string ConfirmButtonText { get; set; } = "Salva";
        [Parameter]
        public string FirstButtonIcon { get; set; } = "galvitra-button undo";
        [Parameter]
        public string FirstButtonClass { get; set; } = "mt-5";
        [Parameter]
        public string SecondButtonIcon { get; set; } = "galvitra-button save";
        [Parameter]
        public string SecondButtonClass { get; set; } = "align-content-end mt-5";
        /// <summary>
        /// When left empty, no form attribute is put on the confirm button. When set, it names the
        /// form the button submits, which lets the button sit outside that form's markup.
        /// </summary>
        [Parameter]
        public string FormId { get; set; } = "";
        /// <summary>
        /// Forwarded to the confirm button's SubmitFormOnClick. With false the confirm button has
        /// no effect of its own, since it has no Click handler.
        /// </summary>
        [Parameter]
        public bool SubmitOnClick { get; set; } = true;
        /// <summary>
        /// Awaited on cancel clicks; if left unset, clicking cancel does nothing.
        /// </summary>
        [Parameter]
        public EventCallback CancelButtonAction { get; set; }

        /// <summary>
        /// Filled once at initialization, so later parameter changes to ConfirmButtonText or FormId
        /// do not reach the confirm button's title or form attribute.
        /// </summary>
        protected Dictionary<string, object> SubmitButtonAttributes = new();
        protected override async Task OnInitializedAsync()
        {
            // A null ConfirmButtonText becomes an empty title.
            SubmitButtonAttributes.Add("title", ConfirmButtonText ?? "");
            // A null FormId also passes this test, since null differs from the empty string, and
            // is then stored as an empty form attribute.
            if (FormId != string.Empty)
            {
                SubmitButtonAttributes.Add("form", FormId ?? "");
            }
        }

        /// <summary>
        /// Wired to the cancel button's Click; it forwards to CancelButtonAction.
        /// </summary>
        protected async Task OnHandleEdit()
        {
            await CancelButtonAction.InvokeAsync();
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(0);
            __builder.AddAttribute(1, "CssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(FirstButtonClass));
            __builder.AddAttribute(2, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
            // BeginRow starts a fresh row, so the confirm item that follows sits beside this one.
            __builder.AddAttribute(3, "BeginRow", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddAttribute(4, "ChildContent", (RenderFragment<object>)((context) => (__builder2) => {
                __builder2.OpenComponent<DevExpress.Blazor.DxButton>(5);
                __builder2.AddAttribute(6, "RenderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyle>(DevExpress.Blazor.ButtonRenderStyle.Secondary));
                __builder2.AddAttribute(7, "RenderStyleMode", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyleMode>(DevExpress.Blazor.ButtonRenderStyleMode.Outline));
                __builder2.AddAttribute(8, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(FirstButtonVisible));
                __builder2.AddAttribute(9, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(CancelButtonText));
                __builder2.AddAttribute(10, "IconCssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(FirstButtonIcon));
                __builder2.AddAttribute(11, "Click", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, OnHandleEdit)));
                // A new dictionary is built on each render, so the cancel title follows changes to
                // CancelButtonText, unlike the confirm button's title.
                __builder2.AddAttribute(12, "Attributes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dictionary<string, object>>((new Dictionary<string, object>() { { "title", CancelButtonText ?? "" } })));
                __builder2.CloseComponent();
                return;
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(13, "\n");
            __builder.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(14);
            __builder.AddAttribute(15, "CssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SecondButtonClass));
            __builder.AddAttribute(16, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
            __builder.AddAttribute(17, "ChildContent", (RenderFragment<object>)((context) => (__builder2) => {
                __builder2.OpenComponent<DevExpress.Blazor.DxButton>(18);
                __builder2.AddAttribute(19, "RenderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyle>(DevExpress.Blazor.ButtonRenderStyle.Secondary));
                __builder2.AddAttribute(20, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(SecondButtonVisible));
                __builder2.AddAttribute(21, "IconCssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SecondButtonIcon));
                // No Click handler is wired for this button; its only action is the form submit
                // that this flag enables.
                __builder2.AddAttribute(22, "SubmitFormOnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(SubmitOnClick));
                __builder2.AddAttribute(23, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(ConfirmButtonText));
                // Reuses the dictionary built in OnInitializedAsync, carrying the title and, when
                // FormId is not empty, the form attribute.
                __builder2.AddAttribute(24, "Attributes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dictionary<string, object>>(SubmitButtonAttributes));
                __builder2.CloseComponent();
                return;
            }
            ));
            __builder.CloseComponent();
        }
    }
}

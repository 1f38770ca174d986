/*
 * Lays out prev, next and cancel as three DevExpress form-layout items in one row, each holding a
 * DxButton whose visibility, text, icon and CSS class come from parameters. Each click goes
 * through a small protected handler that awaits the matching EventCallback, so an unset callback
 * does nothing. The next item's span drops from 6 to 4 when cancel is shown. FormId is written
 * into the form attribute of next and cancel, tying them to a form by id.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics
{
    /// <summary>
    /// Back, next and cancel buttons for a step-by-step form. Back and cancel only raise HandlePrev
    /// and HandleCancel, while next submits the form given by FormId as well as raising HandleNext.
    /// </summary>
    public class WizardButtons : ComponentBase
    {
        /// <summary>
        /// By default only the next button is visible; prev and cancel must be turned on by the
        /// parent.
        /// </summary>
        [Parameter]
        public bool HasPrev { get; set; }
        [Parameter]
        public bool HasNext { get; set; } = true;
        [Parameter]
        public bool HasCancel { get; set; }
        [Parameter]
        public string PrevButtonText { get; set; } = "Indietro";
        /// <summary>
        /// Changing this text from its default also drops the next icon, because the icon is only
        /// drawn while the text is exactly Avanti.
        /// </summary>
        [Parameter]
        public string NextButtonText { get; set; } = "Avanti";
        /// <summary>
        /// The same rule applies as for the next text: any text other than Annulla removes the
        /// cancel icon.
        /// </summary>
        [Parameter]
        public string CancelButtonText { get; set; } = "Annulla";
        [Parameter]
        public string PrevButtonIcon { get; set; } = "galvitra-button caret_left";
        [Parameter]
        public string PrevButtonClass { get; set; } = "mt-5";
        [Parameter]
        public string NextButtonIcon { get; set; } = "galvitra-button caret_right";
        [Parameter]
        public string NextButtonClass { get; set; } = "align-content-end mt-5";
        [Parameter]
        public string CancelButtonIcon { get; set; } = "galvitra-button cancel";
        [Parameter]
        public string CancelButtonClass { get; set; } = "mt-5";
        [Parameter]
        public EventCallback HandlePrev { get; set; }
        [Parameter]
        public EventCallback HandleNext { get; set; }
        [Parameter]
        public EventCallback HandleCancel { get; set; }
        /// <summary>
        /// Written into the form attribute of the next and cancel buttons so they can target a form
        /// by id from outside it. A null value is written as an empty string.
        /// </summary>
        [Parameter]
        public string FormId { get; set; } = "";        
        protected override async Task OnInitializedAsync()
        {
        }

        /// <summary>
        /// Each of the three handlers awaits its EventCallback; an unset callback completes at once
        /// without effect.
        /// </summary>
        protected async Task OnHandlePrev()
        {
            await HandlePrev.InvokeAsync();
        }
        protected async Task OnHandleNext()
        {
            await HandleNext.InvokeAsync();
        }
        protected async Task OnHandleCancel()
        {
            await HandleCancel.InvokeAsync();
        }

        /// <summary>
        /// Emits three layout items with spans of 6, then 4 or 6, then 2. The items are always
        /// emitted, and the Visible flags hide only the buttons inside them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(0);
            __builder.AddAttribute(1, "CssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(PrevButtonClass));
            __builder.AddAttribute(2, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
            // Starts a new row, so the prev item is always the first in the button row.
            __builder.AddAttribute(3, "BeginRow", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddAttribute(4, "ChildContent", (RenderFragment<object>)((context) => (__builder2) => {
                __builder2.OpenComponent<DevExpress.Blazor.DxButton>(5);
                __builder2.AddAttribute(6, "RenderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyle>(DevExpress.Blazor.ButtonRenderStyle.Secondary));
                __builder2.AddAttribute(7, "RenderStyleMode", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyleMode>(DevExpress.Blazor.ButtonRenderStyleMode.Outline));
                // A hidden prev button still leaves its 6-column item, so the next button keeps
                // its position.
                __builder2.AddAttribute(8, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(HasPrev));
                __builder2.AddAttribute(9, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(PrevButtonText));
                __builder2.AddAttribute(10, "IconCssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(PrevButtonIcon));
                // Click goes through OnHandlePrev, which only awaits HandlePrev. This button does
                // not submit, so the form is left as it is.
                __builder2.AddAttribute(11, "Click", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, OnHandlePrev)));
                __builder2.AddAttribute(12, "Attributes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dictionary<string, object>>((new Dictionary<string, object>() { { "title", PrevButtonText ?? "" } })));
                __builder2.CloseComponent();
                return;
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(13, "\n");
            __builder.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(14);
            __builder.AddAttribute(15, "CssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(NextButtonClass));
            // With cancel shown, the spans are 6 + 4 + 2 = 12. Without cancel, next widens to 6,
            // so prev and next take 6 + 6.
            __builder.AddAttribute(16, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(HasCancel ? 4 : 6));
            __builder.AddAttribute(17, "ChildContent", (RenderFragment<object>)((context) => (__builder2) => {
                __builder2.OpenComponent<DevExpress.Blazor.DxButton>(18);
                __builder2.AddAttribute(19, "RenderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyle>(DevExpress.Blazor.ButtonRenderStyle.Secondary));
                __builder2.AddAttribute(20, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(HasNext));
                __builder2.AddAttribute(21, "IconPosition", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonIconPosition>(DevExpress.Blazor.ButtonIconPosition.AfterText));
                // Submits the form named in the form attribute. HandleNext comes separately from
                // the Click handler below, not from the form's submit handlers.
                __builder2.AddAttribute(22, "SubmitFormOnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                // The default text Avanti shows the caret icon after the text; for example,
                // NextButtonText Conferma gives an empty icon class.
                __builder2.AddAttribute(23, "IconCssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((NextButtonText == "Avanti" ? NextButtonIcon : "")));
                __builder2.AddAttribute(24, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(NextButtonText));
                __builder2.AddAttribute(25, "Click", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, OnHandleNext)));
                // Combines the tooltip with the form id; with FormId empty, this writes a form
                // attribute with an empty value.
                __builder2.AddAttribute(26, "Attributes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dictionary<string, object>>((new Dictionary<string, object>() { { "title", NextButtonText ?? "" }, { "form", FormId ?? "" } })));
                __builder2.CloseComponent();
                return;
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(27, "\n");
            __builder.OpenComponent<DevExpress.Blazor.DxFormLayoutItem>(28);
            __builder.AddAttribute(29, "CssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(CancelButtonClass));
            // Fixed span of 2, which fills the space left when next shrinks to 4.
            __builder.AddAttribute(30, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
            __builder.AddAttribute(31, "ChildContent", (RenderFragment<object>)((context) => (__builder2) => {
                __builder2.OpenComponent<DevExpress.Blazor.DxButton>(32);
                // The Light style sets cancel apart from the Secondary-styled prev and next
                // buttons.
                __builder2.AddAttribute(33, "RenderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonRenderStyle>(DevExpress.Blazor.ButtonRenderStyle.Light));
                __builder2.AddAttribute(34, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(HasCancel));
                __builder2.AddAttribute(35, "IconPosition", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.ButtonIconPosition>(DevExpress.Blazor.ButtonIconPosition.AfterText));
                // Cancel does not submit the form, so only HandleCancel runs, without
                // OnValidSubmit or validation.
                __builder2.AddAttribute(36, "SubmitFormOnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                // For example, a CancelButtonText of Chiudi leaves IconCssClass empty.
                __builder2.AddAttribute(37, "IconCssClass", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((CancelButtonText == "Annulla" ? CancelButtonIcon : "")));
                __builder2.AddAttribute(38, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(CancelButtonText));
                __builder2.AddAttribute(39, "Click", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, OnHandleCancel)));
                __builder2.AddAttribute(40, "Attributes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dictionary<string, object>>((new Dictionary<string, object>() { { "title", CancelButtonText ?? "" }, { "form", FormId ?? "" } })));
                __builder2.CloseComponent();
                return;
            }
            ));
            __builder.CloseComponent();
        }
    }
}

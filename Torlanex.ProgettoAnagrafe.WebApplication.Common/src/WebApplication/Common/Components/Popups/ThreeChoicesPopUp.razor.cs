/*
 * Shows a DevExpress popup with a title, a plain-text body and three footer buttons, each bound to
 * its own callback. By default the first reads "Annulla" in secondary style, and the second and
 * third read "Sì" and "No" in primary style. It sets no close options, so Escape, outside clicks
 * and the close button behave as DxPopup's own defaults decide. Whatever closes the popup is
 * copied into PopupVisible through VisibleChanged. The buttons only raise their callbacks and
 * leave hiding the popup to the parent.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using System.Buffers;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups
{
    public class ThreeChoicesPopUp : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = "";

        [Parameter]
        public string Text { get; set; }

        [Parameter]
        public bool PopupVisible { get; set; } = false;

        /// <summary>
        /// This is the label of the first button, which is rendered before the other two in
        /// secondary style.
        /// </summary>
        [Parameter]
        public string FirstButtonText { get; set; } = "Annulla";

        [Parameter]
        public string SecondButtonText { get; set; } = "Sì";

        [Parameter]
        public string ThirdButtonText { get; set; } = "No";

        /// <summary>
        /// Each action is raised only by the button at the same position in the footer, so swapping
        /// two labels also means swapping their actions.
        /// </summary>
        [Parameter]
        public EventCallback FirstButtonAction { get; set; }
        [Parameter]
        public EventCallback SecondButtonAction { get; set; }
        [Parameter]
        public EventCallback ThirdButtonAction { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::DevExpress.Blazor.DxPopup>(0);
            __builder.AddComponentParameter(1, "ShowFooter", true);
            __builder.AddComponentParameter(2, "HeaderText", Title);
            // PopupVisible comes from the parent, and the VisibleChanged lambda writes the popup's
            // own changes back into it. The component then re-renders.
            __builder.AddComponentParameter(3, "Visible", PopupVisible);
            __builder.AddComponentParameter(4, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => PopupVisible = __value, PopupVisible)));
            __builder.AddAttribute(5, "BodyContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                // Text goes in as a text node, so markup in it is shown escaped.
                __builder2.AddContent(6, Text);
            }
            ));
            __builder.AddAttribute(7, "FooterContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(8);
                __builder2.AddComponentParameter(9, "CssClass", "popup-button my-1 ms-2");
                // Only the first button uses Secondary style; the second and third both use
                // Primary.
                __builder2.AddComponentParameter(10, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Secondary);
                __builder2.AddComponentParameter(11, "Text", FirstButtonText);
                __builder2.AddComponentParameter(12, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, FirstButtonAction));
                __builder2.CloseComponent();
                // Whitespace between the buttons spaces them apart inline.
                __builder2.AddMarkupContent(13, "\n        ");
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(14);
                __builder2.AddComponentParameter(15, "CssClass", "popup-button my-1 ms-2");
                __builder2.AddComponentParameter(16, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Primary);
                __builder2.AddComponentParameter(17, "Text", SecondButtonText);
                __builder2.AddComponentParameter(18, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SecondButtonAction));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(19, "\n        ");
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(20);
                __builder2.AddComponentParameter(21, "CssClass", "popup-button my-1 ms-2");
                __builder2.AddComponentParameter(22, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Primary);
                __builder2.AddComponentParameter(23, "Text", ThirdButtonText);
                __builder2.AddComponentParameter(24, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ThirdButtonAction));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }

}

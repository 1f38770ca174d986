/*
 * Shows a DevExpress popup with a title, a plain-text body and a footer holding a confirm button
 * and a cancel button, all driven by the parameters below. The parent opens it by passing
 * PopupVisible as true. The popup's own close paths (Escape, outside click, close button, each
 * switchable) write false back into PopupVisible through VisibleChanged. The two buttons only
 * invoke Confirm and Cancel. Nothing here hides the popup on a click, so the parent passes
 * PopupVisible as false to close it after handling either choice.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using System.Buffers;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups
{
    public class CloseConfirmPopup : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = "";

        [Parameter]
        public string Text { get; set; }

        /// <summary>
        /// This is a local copy of the visibility. The popup can set it to false itself, but the
        /// next parent render passes the parent's value again and replaces it.
        /// </summary>
        [Parameter]
        public bool PopupVisible { get; set; } = false;

        [Parameter]
        public string CancelButtonText { get; set; } = "Annulla";

        [Parameter]
        public string ConfirmButtonText { get; set; } = "OK";

        [Parameter]
        public bool CloseOnEscape { get; set; } = true;

        [Parameter]
        public bool ShowCloseButton { get; set; } = true;

        [Parameter]
        public bool CloseOnOutsideClick { get; set; } = true;

        [Parameter]
        public EventCallback Confirm { get; set; }
        [Parameter]
        public EventCallback Cancel { get; set; }

        /// <summary>
        /// The numbers in each builder call are fixed sequence positions that the renderer uses to
        /// match frames between renders. Each must stay constant and unique within its builder, so
        /// an added call needs numbers that don't collide.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::DevExpress.Blazor.DxPopup>(0);
            __builder.AddComponentParameter(1, "ShowFooter", true);
            __builder.AddComponentParameter(2, "HeaderText", Title);
    
            __builder.AddComponentParameter(3, "CloseOnOutsideClick", CloseOnOutsideClick);
            __builder.AddComponentParameter(4, "ShowCloseButton", ShowCloseButton);
            __builder.AddComponentParameter(5, "CloseOnEscape", CloseOnEscape);
            __builder.AddComponentParameter(6, "Visible", PopupVisible);
            // This is a two-way binding: when DxPopup changes its visibility, the lambda stores
            // the new value in PopupVisible. Using this as the receiver makes the component
            // re-render afterwards.
            __builder.AddComponentParameter(7, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => PopupVisible = __value, PopupVisible)));
            __builder.AddAttribute(8, "BodyContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                // AddContent writes Text as a text node, so markup in it is shown escaped rather
                // than rendered.
                __builder2.AddContent(9, Text);
            }
            ));
            __builder.AddAttribute(10, "FooterContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(11);
                __builder2.AddComponentParameter(12, "CssClass", "popup-button my-1 ms-2");
                __builder2.AddComponentParameter(13, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Primary);
                __builder2.AddComponentParameter(14, "Text", ConfirmButtonText);
                __builder2.AddComponentParameter(15, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Confirm));
                __builder2.CloseComponent();
                // Whitespace between the two buttons spaces them apart when they sit inline.
                __builder2.AddMarkupContent(16, "\n        ");
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(17);
                __builder2.AddComponentParameter(18, "CssClass", "popup-button my-1 ms-2");
                __builder2.AddComponentParameter(19, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Secondary);
                __builder2.AddComponentParameter(20, "Text", CancelButtonText);
                __builder2.AddComponentParameter(21, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Cancel));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }

}

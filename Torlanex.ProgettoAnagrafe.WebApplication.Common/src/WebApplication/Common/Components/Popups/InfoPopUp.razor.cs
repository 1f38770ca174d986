/*
 * Shows a draggable DevExpress popup with a title, a plain-text body and a single footer button
 * that invokes Confirm. Escape, outside clicks and the header close button are all turned off, so
 * the popup stays open until the parent passes PopupVisible as false, for example from its Confirm
 * handler. The VisibleChanged binding still copies any visibility change reported by DxPopup into
 * PopupVisible.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using System.Buffers;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups
{
    public class InfoPopUp : ComponentBase
    {
        [Parameter]
        public string Title { get; set; } = "Informazione";

        [Parameter]
        public string Text { get; set; }

        [Parameter]
        public bool PopupVisible { get; set; } = false;

        [Parameter]
        public string ButtonText { get; set; } = "Ok";

        [Parameter]
        public EventCallback Confirm { get; set; }
        [Parameter]
        public EventCallback PopUpClosed { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::DevExpress.Blazor.DxPopup>(0);
            __builder.AddComponentParameter(1, "ShowFooter", true);
            __builder.AddComponentParameter(2, "HeaderText", Title);
            // With these three close paths disabled, the footer button is the only control in the
            // popup that can lead to it closing.
            __builder.AddComponentParameter(3, "CloseOnOutsideClick", false);
            __builder.AddComponentParameter(4, "CloseOnEscape", false);
            __builder.AddComponentParameter(5, "AllowDrag", true);
            __builder.AddComponentParameter(6, "ShowCloseButton", false);
            __builder.AddComponentParameter(7, "Visible", PopupVisible);
            // Visibility changes reported by DxPopup are stored in PopupVisible, and the component
            // then re-renders because it is the callback's receiver.
            __builder.AddComponentParameter(8, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => PopupVisible = __value, PopupVisible)));
            __builder.AddAttribute(9, "BodyContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                // Text goes in as a text node, so markup in it appears escaped.
                __builder2.AddContent(10, Text);
            }
            ));
            __builder.AddAttribute(11, "FooterContentTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DevExpress.Blazor.IPopupElementInfo>)(context => (__builder2) => {
                __builder2.OpenComponent<global::DevExpress.Blazor.DxButton>(12);
                __builder2.AddComponentParameter(13, "CssClass", "popup-button my-1 ms-2");
                __builder2.AddComponentParameter(14, "RenderStyle", global::DevExpress.Blazor.ButtonRenderStyle.Primary);
                __builder2.AddComponentParameter(15, "Text", ButtonText);
                __builder2.AddComponentParameter(16, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Confirm));
                // Enabled is fixed to true, so the button never blocks the Confirm click.
                __builder2.AddComponentParameter(17, "Enabled", true);
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }

}

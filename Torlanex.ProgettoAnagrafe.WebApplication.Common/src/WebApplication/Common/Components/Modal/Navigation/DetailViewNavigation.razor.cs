/*
 * Renders a small primary DevExpress button, but only while Show is true. Clicking it raises
 * Navigate with this instance's NavEnum value, so several buttons can share one parent handler and
 * still be told apart. No Text is set, so the button's look comes only from CssClass.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation
{
    public class DetailViewNavigation : ComponentBase
    {
        [Parameter]
        public Boolean Show { get; set; }

        [Parameter]
        public EventCallback<NavigationEnum> Navigate { get; set; }

        [Parameter]
        public NavigationEnum NavEnum { get; set; }

        [Parameter]
        public String CssClass { get; set; } = String.Empty;

        [Parameter]
        public Boolean Enabled { get; set; } = true;

        protected async Task HandleNavigate()
        {
            // Sends the value supplied by the parent, not anything derived here.
            await Navigate.InvokeAsync(NavEnum);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Returning before opening any component renders nothing at all, and the button comes
            // back on the next render where Show is true.
            if (!Show) return;

            builder.OpenComponent<DxButton>(0);
            builder.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleNavigate));
            builder.AddAttribute(3, "SizeMode", (SizeMode?)SizeMode.Small);
            builder.AddAttribute(4, "CssClass", CssClass);
            builder.AddAttribute(5, "Enabled", Enabled);
            builder.CloseComponent();
        }
    }
}

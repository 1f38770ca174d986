/*
 * Renders a two-part panel: a "RICERCA" button with a bold StrongText and a plain Text beneath it,
 * then an "ACQUISISCI" button with a fixed "DATI DA ANAGRAFE" caption. The component holds no
 * state. Each click goes through a private method to the parent's HandleSearch or HandleGet
 * callback, so the parent decides what each action does. Only the acquire button depends on
 * IsRicercaEnabled, and the search button is always enabled.
 */
using System.Collections.Generic;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio.DetailedForm
{
    public class SearchAndGetFromAnagrafe : ComponentBase
	{
        /// <summary>
        /// Both text parameters default to empty strings, and the strong and span elements are
        /// emitted whether or not they are set.
        /// </summary>
        [Parameter] public string StrongText { get; set; } = "";
        [Parameter] public string Text { get; set; } = "";
        [Parameter] public EventCallback HandleSearch { get; set; }
        [Parameter] public EventCallback HandleGet { get; set; }
        /// <summary>
        /// This flag enables the ACQUISISCI button, not the RICERCA button.
        /// </summary>
        [Parameter] public bool IsRicercaEnabled { get; set; }

        /// <summary>
        /// Both handlers await the parent's callback. An unset callback completes at once, and a
        /// set one also makes the parent re-render.
        /// </summary>
        private async Task Search()
        {
            await HandleSearch.InvokeAsync();
        }
        private async Task GetFromAnagrafe()
        {
            await HandleGet.InvokeAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "FullBox");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "style", "display: flex; flex-direction: column; justify-content: center; align-items: center;");

            builder.OpenComponent<DxButton>(4);
            builder.AddComponentParameter(5, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(6, "Text", "RICERCA");
            builder.AddComponentParameter(7, "SizeMode", (SizeMode?)SizeMode.Medium);
            builder.AddComponentParameter(8, "IconCssClass", "galvitra-button search");
            builder.AddComponentParameter(9, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Search));
            // The dictionary supplies a title attribute, which browsers show as a hover tooltip.
            builder.AddComponentParameter(10, "Attributes", new Dictionary<string, object> { ["title"] = "Ricerca" });
            builder.CloseComponent();

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "style", "width: 50%; text-align: center;");
            builder.AddAttribute(13, "class", "mt-1");
            builder.OpenElement(14, "strong");
            builder.AddContent(15, StrongText);
            builder.CloseElement();
            // The single-space markup keeps a visible gap between the bold text and the plain
            // text, which would otherwise sit flush against each other.
            builder.AddMarkupContent(16, " ");
            builder.OpenElement(17, "span");
            builder.AddContent(18, Text);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "mt-3");

            builder.OpenComponent<DxButton>(21);
            builder.AddComponentParameter(22, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(23, "Text", "ACQUISISCI");
            builder.AddComponentParameter(24, "SizeMode", (SizeMode?)SizeMode.Medium);
            builder.AddComponentParameter(25, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GetFromAnagrafe));
            builder.AddComponentParameter(26, "Enabled", IsRicercaEnabled);
            builder.AddComponentParameter(27, "Attributes", new Dictionary<string, object> { ["title"] = "Acquisisci" });
            builder.CloseComponent();

            // The caption is static HTML inserted as raw markup, so it is not diffed element by
            // element and is the same on every render.
            builder.AddMarkupContent(28, "<div class=\"mt-1\"><p> DATI DA ANAGRAFE</p></div>");

            builder.CloseElement();

            builder.CloseElement();
        }
    }
}

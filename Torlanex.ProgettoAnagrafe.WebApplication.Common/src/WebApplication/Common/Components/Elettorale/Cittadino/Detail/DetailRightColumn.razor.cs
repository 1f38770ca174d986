/*
 * Fetches a citizen's electoral status from the REST API and renders it as a title, a list line,
 * and a two-column box comparing the electoral and registry flags. Initialization runs the fetch
 * only when a nonzero Codice is supplied, copies the three DTO strings into properties, and
 * triggers a re-render that reads them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail
{
    public class RightColumn : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }
        [Parameter] public int Codice { get; set; }
        /// <summary>
        /// The three status strings start empty, so the first render, and every render when Codice
        /// is 0, shows blank values rather than null.
        /// </summary>
        protected string StatusElettorale { get; set; } = "";
        protected string StatusAnagrafe { get; set; } = "";
        protected string StatusListe { get; set; } = "";
        protected override async Task OnInitializedAsync()
        {
            if (Codice != 0)
            {
                await GetStatus();
            }
        }

        private async Task GetStatus()
        {
            // For Codice 42 the request path is "api/Elettori/StatusCittadino/42".
            var status = await Apis.Get<StatusElettoraleDTO>("api/Elettori/StatusCittadino" + "/" + Codice);
            StatusAnagrafe = status.FlagAnagrafe;
            StatusElettorale = status.FlagElettorale;
            StatusListe = status.Liste;
            // Requests a re-render so the copied values replace the empty placeholders.
            StateHasChanged();
        }

        /// <summary>
        /// Sequence numbers are fixed literals tied to each source position; Blazor's diffing
        /// relies on them, so new elements need fresh numbers, not renumbered or computed ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3 class=\"columnTitle\">Status dell'Elettore</h3>\n");

            builder.OpenElement(1, "span");
            builder.AddAttribute(2, "style", "font-size:larger");
            // AddContent writes the string as encoded text, unlike the AddMarkupContent calls,
            // which insert raw HTML.
            builder.AddContent(3, StatusListe);
            builder.CloseElement();
            builder.AddMarkupContent(4, "\n");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "divBox");
            builder.AddAttribute(7, "style", "\n    padding-left: 15px!important;\n    padding-right: 15px!important;\n");

            // The flex row with justify-content-between pushes the electoral column left and the
            // registry column right.
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "d-flex justify-content-between w-100");

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "d-flex flex-column");
            builder.AddMarkupContent(12, "<span style=\"font-size:larger; text-wrap:nowrap;\">\n                In ELETTORALE:\n            </span>\n            ");
            builder.OpenElement(13, "span");
            builder.AddAttribute(14, "style", "font-weight:bold;");
            builder.AddContent(15, StatusElettorale);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(16, "\n        ");

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "d-flex flex-column");
            builder.AddMarkupContent(19, "<span style=\"font-size:larger; text-wrap:nowrap; text-align: end;\">\n                In ANAGRAFE:\n            </span>\n            ");
            builder.OpenElement(20, "span");
            builder.AddAttribute(21, "style", "text-align: end;font-weight:bold;");
            builder.AddContent(22, StatusAnagrafe);
            builder.CloseElement();
            builder.CloseElement();

            // Closes the flex row, then the outer divBox, in reverse of their opening order.
            builder.CloseElement();
            builder.CloseElement();
        }

    }
}

/*
 * Renders a citizen's status and a warning when the citizen has notes. On initialization, when
 * Codice is nonzero, it fetches the status text and the note list through the injected RestAPI,
 * stores them in Status and HasNote, and requests a re-render. BuildRenderTree then draws a titled
 * box from those two values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read
{
    public class RightColumn: ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public int Codice { get; set; }

        public bool HasNote { get; set; }

        public string Status { get; set; } = string.Empty;

        protected override async Task OnInitializedAsync()
        {
            // With zero neither request is made, so Status stays empty and no warning shows.
            if (Codice != 0) 
            {
                await GetStatus();
            }
            return;
        }

        private async Task GetStatus()
        {
            var status = await Apis.GetString($"{"/api/CittadiniAnagrafe/Status/"}{Codice}");

            this.Status = status;
            // Both filters are false, so inactive and non-certification notes also count.
            var notes = await Apis.Get<List<NoteRowDTO>>($"{"/api/CittadiniAnagrafe/Note"}/{Codice}?SoloAttive=false&SoloCertificazione=false");
            // HasNote is only ever set true here, never reset to false.
            if (notes.Count > 0)
            {
                HasNote = true;
            }


            this.StateHasChanged();
        }

        /// <summary>
        /// Each sequence number is fixed per source position so the renderer can match elements
        /// across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3 class=\"columnTitle\">Status del Cittadino</h3>\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "divBox");
            builder.AddAttribute(3, "style", "flex-direction:column;");

            builder.OpenElement(4, "span");
            builder.AddAttribute(5, "style", "font-size:larger");
            builder.AddContent(6, Status);
            builder.CloseElement();

            if (HasNote)
            {
                builder.AddMarkupContent(7, "<span style=\"color:red\">\n            Il cittadino ha delle Note.\n        </span>");
            }

            builder.CloseElement();
        }
    }
}

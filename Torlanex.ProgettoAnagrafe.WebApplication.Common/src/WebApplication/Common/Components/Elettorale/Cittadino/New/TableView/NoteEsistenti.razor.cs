/*
 * Renders only a fixed "NoteEsistenti" heading, with no form fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public partial class NoteEsistenti : ComponentBase
    {
        /// <summary>
        /// Starts as a fresh DTO, so the property is not null when the parent passes none.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();
        [Parameter]
        public bool IsSaving { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
        // The heading is added as one static markup frame at sequence 0.
        __builder.AddMarkupContent(0, "<h3>NoteEsistenti</h3>");
        }
    }
}

/*
 * Holds the state of a citizen search filter as one part of a partial Blazor component: two
 * archive flags the parent can set, plus the search models, texts and citizenship toggles, each
 * starting from a fixed default when the component is created.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using System.Linq.Expressions;
using CittadinoAnagrafeDTO = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadinoAnagrafeDTO;
using Torlanex.Blazor.Components.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe
{
    public partial class CittadinoAnagrafeSearchFilter : ComponentBase
    {
        /// <summary>
        /// Both archive flags are parameters set by the parent component; if the parent leaves one
        /// out, it stays true.
        /// </summary>
        [Parameter]
        public bool EnableArchivioAP { get; set; } = true;
        [Parameter]
        public bool EnableArchivioAIRE { get; set; } = true;
        /// <summary>
        /// Each model is created up front, so code that reads or binds to it never meets null
        /// before a search runs.
        /// </summary>
        protected RicercheEsteseCittadinoDTO Model { get; set; } = new RicercheEsteseCittadinoDTO();
        protected CittadinoAnagrafeDTO CittadinoModel { get; set; } = new CittadinoAnagrafeDTO();
        protected RicercaCittadinoFlags FlagsModel { get; set; } = new RicercaCittadinoFlags();

        protected ElettoriRequestRowDTO ElettoraleModel { get; set; } = new ElettoriRequestRowDTO();
        /// <summary>
        /// These are private, unlike the models above, so derived components cannot reach the
        /// verbale and tessera request models.
        /// </summary>
        private ByVerbaleRequestDTO ElettoraleVerbaleModel { get; set; } = new ByVerbaleRequestDTO();
        private ByTesseraRequestDTO ElettoraleTesseraModel { get; set; } = new ByTesseraRequestDTO();

        protected string SearchInputPlaceholder { get; set; } = "Cerca nome cittadino";
        protected string SearchText { get; set; } = "";
        protected string PopUpText { get; set; } = "";
        /// <summary>
        /// All three citizenship filters start enabled.
        /// </summary>
        private bool CittadinanzaITEnabled { get; set; } = true;
        private bool CittadinanzaUEEnabled { get; set; } = true;
        private bool CittadinanzaExtraEnabled { get; set; } = true;

        private FiltroDatiAIREDTO DatiAIREModel { get; set; } = new FiltroDatiAIREDTO();

    }
}

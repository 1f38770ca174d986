/*
 * Holds ten Stato and Vincolo flag pairs for a citizen search: APR resident, non-resident,
 * deceased and temporary; AIRE resident, non-resident and deceased; and Italian, EU and non-EU
 * citizenship. Every flag starts false.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter
{
    public class FlagRicercaCittadino
    {
        public bool APRResidenteStato { get; set; }
        public bool APRResidenteVincolo { get; set; }

        public bool APRNonResidenteStato { get; set; }
        public bool APRNonResidenteVincolo { get; set; }

        public bool APRDecedutoStato { get; set; }
        public bool APRDecedutoVincolo { get; set; }


        public bool AIREResidenteStato { get; set; }
        public bool AIREResidenteVincolo { get; set; }

        public bool AIRENonResidenteStato { get; set; }
        public bool AIRENonResidenteVincolo { get; set; }

        public bool APRTemporaneoStato { get; set; }
        public bool APRTemporaneoVincolo { get; set; }



        public bool AIREDecedutoStato { get; set; }
        public bool AIREDecedutoVincolo { get; set; }



        /// <summary>
        /// Unlike the residence pairs, these three citizenship pairs are not split into APR and
        /// AIRE variants.
        /// </summary>
        public bool CittadinanzaItalianaStato { get; set; }
        public bool CittadinanzaItalianaVincolo { get; set; }
        public bool CittadinanzaUEStato { get; set; }
        public bool CittadinanzaUEVincolo { get; set; }
        public bool CittadinanzaExtraUEStato { get; set; }
        public bool CittadinanzaExtraUEVincolo { get; set; }

    }
}

/*
 * Carries a BaseAttiDTO header with the card's original and new numbers, issue comune, dates,
 * flags, StatusCarta, consulate id and organ-donation choice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheCartaIdentitaRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public string NumeroOriginale { get; set; }
        public string NumeroNuovo { get; set; }
        public int Comune { get; set; }
        public DateTime DataEmissione { get; set; }
        public DateTime DataScadenza { get; set; }
        public bool CIE { get; set; }
        public bool NoEspatrio { get; set; }
        /// <summary>
        /// StatoNuovo and DichiarazioneDonazioneOrgani are enums, so when unset they hold their
        /// zero values; the bool flags default to false.
        /// </summary>
        public StatusCarta StatoNuovo { get; set; }
        public int IDConsolato { get; set; }
        public TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani { get; set; }
        public bool ComunicaCNT { get; set; }

    }
}

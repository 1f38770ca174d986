/*
 * Carries a BaseAttiDTO header and IDNucleo with a person's enrolment and cancellation data:
 * dates, protocols, motives, initiative codes, expatriation year and comune of origin id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheDatiAIRERequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int IDNucleo { get; set; }
        /// <summary>
        /// IscrizioneDataOriginale sits beside IscrizioneData, so the request holds both the
        /// enrolment date and its original value.
        /// </summary>
        public DateTime IscrizioneDataOriginale { get; set; }
        public int NrIndividuale { get; set; }
        public DateTime IscrizioneData { get; set; }
        public string? IscrizioneProtocollo { get; set; }
        public DateTime IscrizioneDataPerfezionamento { get; set; }
        public int AnnoEspatrio { get; set; }
        public DateTime DataArrivoCircoscrizione { get; set; }
        /// <summary>
        /// IscrizioneMotivo is a string while CancellazioneMotivo is an int, and only
        /// IscrizioneProtocollo is declared nullable.
        /// </summary>
        public string IscrizioneMotivo { get; set; }
        public int IscrizioneIniziativa { get; set; }
        public int TipoComuneIscrizione { get; set; }
        public DateTime CancellazioneData { get; set; }
        public string CancellazioneProtocollo { get; set; }
        public DateTime CancellazioneDataPerfezionamento { get; set; }
        public int CancellazioneMotivo { get; set; }
        public int CancellazioneIniziativa { get; set; }
        public int IscrizioneAnno { get; set; }
        public int IDComuneProvenienza { get; set; }
    }
}

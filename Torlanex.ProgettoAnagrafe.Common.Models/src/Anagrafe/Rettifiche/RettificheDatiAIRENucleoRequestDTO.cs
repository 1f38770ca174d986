/*
 * Carries a BaseAttiDTO header and IDNucleo with a household's creation and expiry data: dates,
 * motives, consulate id, foreign address parts and FENucleo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheDatiAIRENucleoRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        public int IDNucleo { get; set; }
        /// <summary>
        /// CreazioneDataOriginale sits beside CreazioneData, so the request holds both the creation
        /// date and its original value.
        /// </summary>
        public DateTime CreazioneDataOriginale { get; set; }
        public DateTime CreazioneData { get; set; }
        public DateTime CreazioneDataPerfezionamento { get; set; }
        /// <summary>
        /// Creation and expiry motives share the TipoGenerazioneAIRE enum.
        /// </summary>
        public TipoGenerazioneAIRE CreazioneMotivo { get; set; }
        public int IDConsolato { get; set; }
        public string Presso { get; set; }
        public string ProvinciaContea { get; set; }
        public string Indirizzo { get; set; }
        public string Civico { get; set; }
        public string CAP { get; set; }
        public int IDComuneEstero { get; set; }
        public DateTime ScadenzaData { get; set; }
        public DateTime ScadenzaDataPerfezionamento { get; set; }
        public TipoGenerazioneAIRE ScadenzaMotivo { get; set; }
        public int FENucleo { get; set; }
    }
}

/*
 * Carries one widowhood row: the citizen and spouse ids, the event and completion dates, and the
 * spouse names. It also holds two matching groups of registration coordinates, one for the
 * original act and one for the transcribed act, each with its own identifier string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CittadinoVedovanzaRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public int IDCittadino { get; set; }

        public int IDCittadinoConiuge { get; set; }

        /// <summary>
        /// Data is non-nullable, so an unset row holds DateTime.MinValue, while DataPerfezionamento
        /// uses null for a missing completion date.
        /// </summary>
        public DateTime Data { get; set; }

        public DateTime? DataPerfezionamento { get; set; }

        /// <summary>
        /// Denominazione ORIGINALE
        /// </summary>

        public int Comuni_VedovanzaComuneOriginale { get; set; }

        public int VedovanzaOriginaleAtto { get; set; }

        public string VedovanzaOriginaleParte { get; set; }

        public string VedovanzaOriginaleSerie { get; set; }

        public string VedovanzaOriginaleUfficio { get; set; }

        public string VedovanzaOriginaleVolume { get; set; }

        public Int16 VedovanzaOriginaleAnno { get; set; }

        /// <summary>
        /// Denominazione TRASCRITTO
        /// </summary>

        public int Comuni_VedovanzaComuneTrascritto { get; set; }

        public int VedovanzaTrascrittoAtto { get; set; }

        public string VedovanzaTrascrittoParte { get; set; }

        public string VedovanzaTrascrittoSerie { get; set; }

        public string VedovanzaTrascrittoUfficio { get; set; }

        public string VedovanzaTrascrittoVolume { get; set; }

        public Int16 VedovanzaTrascrittoAnno { get; set; }

        /// <summary>
        /// ConiugeCognome and ConiugeNome name the spouse apart from the Cognome and Nome pair at
        /// the end of the row, so each row carries two separate sets of names to fill.
        /// </summary>
        public string ConiugeCognome { get; set; }

        public string ConiugeNome { get; set; }

        /// <summary>
        /// Identificativi ANSC - PER VEDOVANZE E NASCITE RESTANO IMMAGAZZINATI ANCHE SE INFORMATIZZATA LA SUCCESSIONE. 
        /// </summary>
        public string VedovanzaOriginaleIdANSC { get; set; }
        public string VedovanzaTrascrittoIdANSC { get; set; }

        public string Cognome { get; set; }
        public string Nome { get; set; }
    }
}

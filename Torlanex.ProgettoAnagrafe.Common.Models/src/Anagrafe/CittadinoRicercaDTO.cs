/*
 * Models the outcome of a citizen search. RicercaSchedaIndividualeDTO pairs a TipoRisultato and
 * optional message with IdCittadino, a list of candidate rows and a CittadiniSincronizzatiDTO
 * payload. Each row is a flat summary with Display labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe
{
    public class RicercaSchedaIndividualeCittadiniRowDTO : BaseDTO 
    {
        public int Codice { get; set; }
        public string? Cognome { get; set; }
        public string? Nome { get; set; }

        [Display(Name = "Codice Fiscale")]
        public string? CodiceFiscale { get; set; }

        /// <summary>
        /// NascitaData is non-nullable, so a row without a birth date shows DateTime.MinValue.
        /// </summary>
        [Display(Name = "Data di Nascita")]
        public DateTime NascitaData { get; set; }

        [Display(Name = "Relazione di Parentela")]
        public string? RelazioneParentela { get; set; }

        [Display(Name = "Comune di Residenza")]
        public string? ComuneResidenza { get; set; }

        [Display(Name = "Indirizzo di Residenza")]
        public string? IndirizzoResidenza { get; set; }
    }

    public class RicercaSchedaIndividualeDTO : BaseDTO
    {
        public TipoRisultato Risultato { get; set; }

        public string? Messaggio { get; set; }

        public int IdCittadino { get; set; }

        /// <summary>
        /// CittadiniTrovati is nullable, so readers must handle null as well as an empty list.
        /// </summary>
        public List<RicercaSchedaIndividualeCittadiniRowDTO>? CittadiniTrovati { get; set; }
        public CittadiniSincronizzatiDTO Dati { get; set; }
    }
}

/*
 * Holds one row of a maintenance listing for a person. It has identity data, original birth-record
 * references, cancellation and enrolment sections, address, fascicolo, and status texts, including
 * the ANPR send state. Display names supply the readable labels for the multi-word properties.
 * Tipo, Motivo and the status fields arrive as ready-made strings rather than enums.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Tipo { get; set; }
        public string Motivo { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        [Display(Name = "Comune Nascita")]
        public string ComuneNascita { get; set; }
        [Display(Name = "Comune Atto Originale")]
        public string ComuneAttoOriginale { get; set; }
        [Display(Name = "Nascita Originale Atto")]
        public int NascitaOriginaleAtto { get; set; }
        [Display(Name = "Nascita Originale Parte")]
        public string NascitaOriginaleParte { get; set; }
        [Display(Name = "Nascita Originale Serie")]
        public string NascitaOriginaleSerie { get; set; }
        [Display(Name = "Nascita Originale Volume")]
        public string NascitaOriginaleVolume { get; set; }
        /// <summary>
        /// NascitaOriginaleAnno is a short, which is enough for four-digit years.
        /// </summary>
        [Display(Name = "Nascita Originale Anno")]
        public short NascitaOriginaleAnno { get; set; }
        /// <summary>
        /// SezCancellazione is a plain int while SezIscrizione is int?, so only the enrolment
        /// section can be absent; an unset cancellation section reads as 0.
        /// </summary>
        [Display(Name = "Sez. Cancellazione")]
        public int SezCancellazione { get; set; }
        [Display(Name = "Sez. Iscrizione")]
        public int? SezIscrizione { get; set; }
        [Display(Name = "Cancellazione Motivo")]
        public string CancellazioneMotivo { get; set; }
        [Display(Name = "Area Circolazione")]
        public string AreaCircolazione { get; set; }
        /// <summary>
        /// Civico is nullable, so a row can have no civic number; Barrato is a string and can also
        /// be null.
        /// </summary>
        public int? Civico { get; set; }
        public string Barrato { get; set; }
        public int Fascicolo { get; set; }
        [Display(Name = "Status Cittadino")]
        public string StatusCittadino { get; set; }
        [Display(Name = "Status Modello 3D")]
        public string StatusModello3D { get; set; }
        [Display(Name = "Stato Invio ANPR")]
        public string StatoInvioANPR { get; set; }
    }
}

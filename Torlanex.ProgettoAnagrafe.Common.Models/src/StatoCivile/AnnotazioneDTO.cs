/*
 * An editable annotation on an act, checked through DataAnnotations. It may carry Article 98
 * correction data in DatiRettificaArticolo98.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AnnotazioneDTO : BaseDTO
    {
        public int ID { get; set; }

        /// <summary>
        /// Required rejects only null and, for strings, empty or whitespace text. On int and
        /// DateTime fields, the default 0 or DateTime.MinValue still passes.
        /// </summary>
        [Display(Name = "Atto")]
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public int IDAtto { get; set; }

        [Display(Name = "Data")]
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public DateTime Data { get; set; }

        [Display(Name = "Ufficiale di Stato Civile")]
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public int IDUfficiale { get; set; }

        public bool Certificabile { get; set; }

        /// <summary>
        /// Testo fails with the message when it is null, empty or only spaces.
        /// </summary>
        [Display(Name = "Testo")]
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Testo { get; set; }

        public bool Disattiva { get; set; }

        public string Formula { get; set; }

        public AnnotazioneArticolo98DTO DatiRettificaArticolo98 { get; set; }
    }
}

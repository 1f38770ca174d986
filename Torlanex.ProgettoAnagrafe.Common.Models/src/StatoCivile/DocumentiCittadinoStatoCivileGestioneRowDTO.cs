/*
 * The same document row shape for civil-status management. It has a non-nullable Data, MaxLength
 * limits on the strings, and no Scartato or Richiedente.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DocumentiCittadinoStatoCivileGestioneRowDTO : BaseDTO
    {
        [Key]
        public int ID { get; set; }

        public DateTime Data { get; set; }

        [MaxLength(29)]
        public string Tipo { get; set; }

        [MaxLength(50)]
        public string Pratica { get; set; }

        [MaxLength(150)]
        public string Certificato { get; set; }

        public bool Anteprima { get; set; }

        public bool Stampa { get; set; }

        public bool Annullata { get; set; }

        [Display(Name = "Firmato Digitalmente")]
        public bool FirmatoDigitalmente { get; set; }

        [MaxLength(50)]
        public string Ente { get; set; }

        /// <summary>
        /// EMail allows at most 14 characters while DestinatarioEmail allows 150, so a 15-character
        /// EMail fails.
        /// </summary>
        [MaxLength(14)]
        public string EMail { get; set; }

        [Display(Name = "Destinatario Email")]
        [MaxLength(150)]
        public string DestinatarioEmail { get; set; }

        [Display(Name = "EMail Data")]
        public DateTime? EMailData { get; set; }

        [MaxLength(50)]
        public string Utente { get; set; }
    }
}

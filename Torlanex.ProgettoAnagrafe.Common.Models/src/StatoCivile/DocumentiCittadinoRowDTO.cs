/*
 * A list row for a document issued for a citizen. It holds flags for preview, print, cancellation,
 * digital signature and rejection, optional email delivery details, and user and requester names.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DocumentiCittadinoRowDTO : BaseDTO
    {
        /// <summary>
        /// Key marks ID as the row identity for tools that read DataAnnotations.
        /// </summary>
        [Key]
        public int ID { get; set; }

        public DateTime? Data { get; set; }

        public string? Tipo { get; set; }

        public string? Pratica { get; set; }

        public string? Certificato { get; set; }

        public bool Anteprima { get; set; }

        public bool Stampa { get; set; }

        public bool Annullata { get; set; }

        [Display(Name = "Firmato Digitalmente")]
        public bool FirmatoDigitalmente { get; set; }

        public string? Ente { get; set; }

        public string? EMail { get; set; }

        [Display(Name = "Destinatario Email")]
        public string? DestinatarioEmail { get; set; }

        [Display(Name = "EMail Data")]
        public DateTime? EMailData { get; set; }

        public bool Scartato { get; set; }

        public string? Utente { get; set; }

        public string? Richiedente { get; set; }
    }
}

/*
 * Holds a citizen's editable contact data: nullable-annotated phone, mobile, email, fax and note
 * strings, the contact channel, and the consent flag with an optional date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class DatiContattiDTO : BaseDTO
    {
        /// <summary>
        /// Kept nullable so a missing consent date stays null rather than DateTime.MinValue, unlike
        /// ContattiDTO.
        /// </summary>
        [Display(Name = "Data Consenso")]
        public DateTime? ConsensoTrattamentoData { get; set; }

        [Display(Name = "Consenso al trattamento")]
        public bool ConsensoTrattamento { get; set; }

        public int IDCittadino { get; set; }

        [Display(Name = "Telefono 1")]
        public string? Telefono1 { get; set; }

        [Display(Name = "Telefono 2")]
        public string? Telefono2 { get; set; }

        public string? Cellulare { get; set; }

        public string? EMail { get; set; }

        public string? Fax { get; set; }

        public string? Note { get; set; }

        [Display(Name = "Contatto Tramite")]
        public TipoContatto ContattoTramite { get; set; }
    }
}

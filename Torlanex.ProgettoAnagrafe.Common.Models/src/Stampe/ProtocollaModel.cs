/*
 * Form model with three required fields (UOP, Funzionario, Oggetto), two optional text fields and
 * a byte buffer. Unlike most models here, it does not derive from BaseDTO.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public class ProtocollaModel
    {
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [Display(Name = "Unità Operativa Protocollazione")]
        public string UOP { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Funzionario { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Oggetto { get; set; }
        public string Destinatario { get; set; }
        public string Indirizzo { get; set; }

        public byte[] Buffer { get; set; }
    }
}

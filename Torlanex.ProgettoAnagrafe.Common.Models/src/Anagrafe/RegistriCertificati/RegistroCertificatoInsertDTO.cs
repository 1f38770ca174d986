/*
 * Request to insert a registry certificate. It carries the entry in DatiCertificato, the user's
 * permissions, the citizen ids and the richiedente details.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{
    public class RegistroCertificatoInsertDTO : BaseDTO
    {
        public RegistroCertificatiDTO DatiCertificato { get; set; }
        public PermessiUtenteDTO Permessi { get; set; }
        /// <summary>
        /// IdCittadini has no initializer, so it may arrive null or empty.
        /// </summary>
        public int[] IdCittadini { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace strings, giving the Italian
        /// message. Richiedente, Modulo, RichiedenteModalitaRiconoscimento and PagoPA also exist on
        /// DatiCertificato, and nothing here keeps both copies equal.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Il campo è obbligatorio")]
        public string Richiedente { get; set; }
        public TipoModulo Modulo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Modalità Riconoscimento")]
        public string RichiedenteModalitaRiconoscimento { get; set; }
        
       [System.ComponentModel.DataAnnotations.Display(Name = "Incasso Tramite PagoPA")]
        public bool PagoPA { get; set; }
    }
}

/*
 * Collects fee-collection input: citizen, requester, reason, up to two rights with their values, a
 * receipt option and a PagoPA flag. Requester, reason, first right and first value carry Required
 * checks.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.IncassoDiritti;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Forms
{
    public class IncassoDirittiForm
    {
        [Display(Name = "Riferiti al Cittadino")]
        public int IdCittadino { get; set; }

        /// <summary>
        /// Richiedente must be an integer string, optionally negative, and not made only of zeros:
        /// "12" and "-5" pass, while "0", "-00" and "abc" fail, all reporting "Campo Obbligatorio".
        /// </summary>
        [Display(Name = "Richiedente")]
        [Required(ErrorMessage = "Campo Obbligatorio"), RegularExpression(@"^-?(?!0+$)\d+$", ErrorMessage = "Campo Obbligatorio")]
        public string Richiedente { get; set; }

        [Display(Name = "Motivo di Emissione")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public string MotivoEmissione { get; set; }

        [Display(Name = "Diritto 1")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public string Diritto1 { get; set; }

        [Display(Name = "Valore")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public double Valore1 { get; set; }

        [Display(Name = "Diritto 2")]
        public string Diritto2 { get; set; }

        [Display(Name = "Valore")]
        public double Valore2 { get; set; }
        public RicevutaIncassoEnum RicevutaIncasso { get; set; }

        [Display(Name = "Importo incassato tramite PagoPA")]
        public bool ImportoPagoPA { get; set; }

    }
}

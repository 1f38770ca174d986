/*
 * Plain data holder with a citizen id, an integer comune id that its Display attribute labels
 * Comune, and an address string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiNonResidentiDTO : BaseDTO {
        public int IDCittadino { get; set; }

        // Comune
        [Display(Name = "Comune")]
        public int IDComuneResidenza { get; set; }

        public string Indirizzo { get; set; }
    }
}

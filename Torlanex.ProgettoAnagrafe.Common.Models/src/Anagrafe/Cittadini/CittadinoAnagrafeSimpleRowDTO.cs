/*
 * Minimal citizen row: a Codice plus a Descrizione string that validation limits to 173
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoAnagrafeSimpleRowDTO : BaseDTO {
        public int Codice { get; set; }
        [MaxLength(173)]
        public string Descrizione { get; set; }
    }
}

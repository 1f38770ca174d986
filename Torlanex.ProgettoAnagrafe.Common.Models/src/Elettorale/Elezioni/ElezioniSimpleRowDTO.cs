/*
 * Minimal election row: Codice plus a Descrizione that fails validation past 121 characters.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ElezioniSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        [MaxLength(121)]
        public string Descrizione { get; set; }
    }
}

/*
 * Registro row with a two-character Codice and a Descrizione up to 50; a three-character Codice
 * such as "ABC" fails the check.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Registri
{
    public class RegistroSimpleRowDTO : BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}

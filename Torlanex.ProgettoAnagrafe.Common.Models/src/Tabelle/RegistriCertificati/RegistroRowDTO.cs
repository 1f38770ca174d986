/*
 * Registro row with the same limits as RegistroSimpleRowDTO: Codice 2 characters, Descrizione 50.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati
{
    public class RegistroRowDTO : BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}

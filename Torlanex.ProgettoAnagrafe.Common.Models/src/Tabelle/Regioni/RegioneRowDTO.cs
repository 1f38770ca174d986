/*
 * Regione row with a short Codice and a Descrizione capped at 50 characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni
{
    public class RegioneRowDTO : BaseDTO
    {
        public short Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}

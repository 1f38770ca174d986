/*
 * Quartiere row: Codice up to 5 characters and Descrizione up to 50, both checked by MaxLength.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri
{
    public class QuartiereRowDTO : BaseDTO
    {
        [MaxLength(5)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}

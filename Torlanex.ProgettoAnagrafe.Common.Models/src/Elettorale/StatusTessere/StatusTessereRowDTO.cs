/*
 * List row of a card status, limiting the code to two characters and the description to 50.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere
{
    public class StatusTessereRowDTO : BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}

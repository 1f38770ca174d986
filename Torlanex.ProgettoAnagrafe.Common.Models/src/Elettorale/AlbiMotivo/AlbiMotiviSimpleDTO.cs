/*
 * Minimal code-and-description pair for a register reason, with the same limits of 2 and 50
 * characters as the full row.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo
{
    public class AlbiMotiviSimpleDTO : BaseDTO
    {
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]

        public string Descrizione { get; set; }
    }
}

/*
 * Models a region keyed by a short code; the description is capped at 50 characters and starts
 * empty rather than null.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class RegioniDTO : BaseDTO
    {
        [Key]
        public short Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; } = string.Empty;
    }
}

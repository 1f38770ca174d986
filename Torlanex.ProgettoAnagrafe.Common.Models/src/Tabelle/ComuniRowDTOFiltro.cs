/*
 * Minimal code and description pair for filtering municipalities; its description allows up to 139
 * characters, against 100 in ComuniRowDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ComuniRowDTOFiltro : BaseDTO
    {
        [Key]
        public int Codice { get; set; }
        [MaxLength(139)]
		public string Descrizione { get; set; }
	}
}

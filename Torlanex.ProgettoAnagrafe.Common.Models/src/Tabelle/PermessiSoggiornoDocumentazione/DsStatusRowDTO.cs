/*
 * Status row keyed by a string ID, unlike the int IDs used by the other documentation DTOs.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione
{
	public class DsStatusRowDTO : BaseDTO
	{
		public string ID { get; set; } = string.Empty;
		public string Descrizione { get; set; } = string.Empty;
	}
}

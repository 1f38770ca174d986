/*
 * List row for documentation entries, where Tipo and Status appear as capped strings of 34 and 32
 * characters rather than the typed values of the full record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione
{
	public class PermessiSoggiornoDocumentazioneRowDTO : BaseDTO
	{
		public int ID { get; set; }
		[MaxLength(34)]
		public String Tipo { get; set; } = string.Empty;

		[MaxLength(32)]
		public String Status { get; set; } = String.Empty;

		[MaxLength(150)]
		public String Descrizione { get; set; } = String.Empty;
	}
}

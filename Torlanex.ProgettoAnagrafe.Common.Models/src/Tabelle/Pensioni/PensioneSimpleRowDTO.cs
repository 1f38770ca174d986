/*
 * Minimal pension row with only the short code and a description capped at 150 characters, for
 * lightweight lists.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni
{
	public class PensioneSimpleRowDTO : BaseDTO
	{
		public short Codice { get; set; } = 0;

		[MaxLength(150)]
		public string Descrizione { get; set; } = string.Empty;
	}
}

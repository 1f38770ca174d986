/*
 * Flattened list row for a pension; the MaxLength caps on each text field feed data-annotation
 * validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni
{
	public class PensioneRowDTO : BaseDTO
	{
		public short Codice { get; set; } = 0;

		[MaxLength(150)]
		public string Descrizione { get; set; } = string.Empty;

		[MaxLength(20)]
		public String Sigla { get; set; } = string.Empty;

		/// <summary>
		/// Holds the external body as text, not as the nested EnteEsternoDTO object.
		/// </summary>
		[MaxLength(50)]
		[Display(Name = "Ente Esterno")]
		public string EnteEsterno { get; set; } = string.Empty;
	}
}

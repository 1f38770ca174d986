/*
 * A list row with a string code and a description, both starting as empty strings rather than
 * null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Parametro
{
	public class TipoGiornoScadenzaRowDTO : BaseDTO
	{
		public String Codice { get; set; } = string.Empty;
		public String Descrizione { get; set; } = string.Empty;
	}
}

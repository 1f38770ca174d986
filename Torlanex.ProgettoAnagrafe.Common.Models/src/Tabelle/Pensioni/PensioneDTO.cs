/*
 * Full pension record with Sigla, a short Codice, a Descrizione and a nested EnteEsternoDTO that
 * is created empty at construction, so it starts non-null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni
{
	public class PensioneDTO : BaseDTO
	{
		public String Sigla { get; set; } = String.Empty;
		public short Codice { get; set; }
		public String Descrizione { get; set; } = String.Empty;
		public EnteEsternoDTO EnteEsterno { get; set; } = new EnteEsternoDTO();
	}
}

/*
 * Row form of the same code-and-description pair, with identical fields and empty-string defaults.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class PraticheCertificazioniSimpleRowDTO : BaseDTO
	{
		public string Codice { get; set; } = String.Empty;
		public string Descrizione { get; set; } = String.Empty;
	}
}

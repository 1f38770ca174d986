/*
 * Code-and-description pair for certification practices, both strings starting empty; here the
 * code is text, not a number.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class PraticheCertificazioniSimpleDTO : BaseDTO
	{
		public string Codice { get; set; } = String.Empty;
		public string Descrizione { get; set; } = String.Empty;
	}
}

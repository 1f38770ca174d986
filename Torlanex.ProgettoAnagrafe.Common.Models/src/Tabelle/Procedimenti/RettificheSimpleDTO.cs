/*
 * Int code and description pair for corrections, with the description starting as an empty string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class RettificheSimpleDTO : BaseDTO
	{
		public int Codice { get; set; }
		public String Descrizione { get; set; } = String.Empty;
	}
}

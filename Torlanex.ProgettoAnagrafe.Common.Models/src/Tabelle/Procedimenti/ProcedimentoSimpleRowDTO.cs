/*
 * Code-and-description row for procedures, with an int code and a description that starts empty.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class ProcedimentoSimpleRowDTO : BaseDTO
	{
		public int Codice { get; set; }
		public String Descrizione { get; set; } = String.Empty;
	}
}

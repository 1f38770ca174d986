/*
 * List row for procedures with an int ID, the day limit, Tipo as text rather than a typed value,
 * and the preliminary-confirmation and disabled flags.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class ProcedimentoRowDTO : BaseDTO
	{
		public int ID { get; set; }
		public String Descrizione { get; set; } = String.Empty;
		public short MaxGiorni { get; set; }
		public String Tipo { get; set; } = String.Empty;
		public Boolean UsaConfermaPreliminare { get; set; } = false;
		public Boolean Disattivo { get; set; }
	}
}

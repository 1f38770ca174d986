/*
 * Row for a responsible person: an area ID, a name, and start and end DateTime values bounding the
 * validity period.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class ResponsabiliAttiviRowDTO : BaseDTO
	{
		public int IDResponsabileArea { get; set; }
		public String Responsabile { get; set; } = String.Empty;
		public DateTime DataInizioValidita { get; set; }
		public DateTime DataFineValidita { get; set; }
	}
}

/*
 * Same validity window as the active-responsible row but without the name, holding only the area
 * ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class SchemaResponsabiliDTO : BaseDTO
	{
		public int IDResponsabileArea { get; set; }
		public DateTime DataInizioValidita { get; set; }
		public DateTime DataFineValidita { get; set; }
	}
}

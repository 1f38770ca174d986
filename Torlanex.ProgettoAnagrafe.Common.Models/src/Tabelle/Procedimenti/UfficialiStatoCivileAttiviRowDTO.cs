/*
 * Row for a civil-status officer, shaped like ResponsabiliAttiviRowDTO but with Display labels;
 * the period runs from DataInizioValidita ("Valido Dal") to DataFineValidita ("Valido Al").
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class UfficialiStatoCivileAttiviRowDTO : BaseDTO
	{
		[Display(Name = "ID")]
		public int IDUfficialeStatoCivile { get; set; }

		[Display(Name = "Ufficiale Stato Civile")]
		public String UfficialeStatoCivile { get; set; } = String.Empty;

		[Display(Name = "Valido Dal")]
		public DateTime DataInizioValidita { get; set; }

		[Display(Name = "Valido Al")] 
		public DateTime DataFineValidita { get; set; }
	}
}

/*
 * Short procedure summary with ID, description and maximum days, the last labelled "Max Giorni"
 * for display.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	public class ProcedimentoSimpleDTO : BaseDTO
	{
		public int ID { get; set; }
		public String Descrizione { get; set; } = String.Empty;

		[Display(Name = "Max Giorni")]
		public short MaxGiorni { get; set; }
	}
}

/*
 * Pairs a year, kept as a short, with its last number; the Display attribute labels UltimoNr
 * "Ultimo Nr".
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti
{
	public class NumeratoreProcedimentoDTO : BaseDTO
	{
		public short Anno { get; set; }

		[Display(Name = "Ultimo Nr")]
		public int UltimoNr { get; set; }
	}
}

/*
 * Grid row for certification practices. Tipo and Registro appear as strings capped at 13 and 50
 * characters instead of the typed values of the full record, and Display attributes give short
 * column labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class PraticheCertificazioniRowDTO : BaseDTO
	{
		[MaxLength(10)]
		public string Codice { get; set; }


		[MaxLength(50)]
		public string Descrizione { get; set; }

		[MaxLength(13)]
		public string Tipo { get; set; }


		[MaxLength(50)]
		public string? Registro { get; set; }

		[Display(Name = "Sog. Diritti")]
		public bool SogDiritti { get; set; }

		[MaxLength(20)]
		[Display(Name = "Raggr. 1")]
		public string? Raggr1 { get; set; } = null!;

		[MaxLength(20)]
		[Display(Name = "Raggr. 2")]
		public string? Raggr2 { get; set; } = null!;

		public bool Preferito { get; set; }
	}
}

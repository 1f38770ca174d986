/*
 * One row of the fascicoli in a revision: the fascicolo id and number, the citizen's name, birth
 * date, sex, status and motive as text, and IDCittadino.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class FascicoliByRevisioneRowDTO : BaseDTO {
	[Display(Name = "ID Fascicolo")]
	public int IDFascicolo { get; set; } = default!;

	public string Cognome { get; set; } = default!;

	public string Nome { get; set; } = default!;

	[Display(Name = "Nascita Data")]
	public DateTime NascitaData { get; set; } = default!;

	/// <summary>
	/// Sesso is a string here, while DettaglioRettificaDTO uses the TipoSesso enum.
	/// </summary>
	public string Sesso { get; set; } = default!;

	[Display(Name = "Numero Fascicolo")]
	public int NumeroFascicolo { get; set; } = default!;

	public string Status { get; set; } = default!;

	public string Motivo { get; set; } = default!;

	[Display(Name = "ID Cittadino")]
	public int IDCittadino { get; set; } = default!;
}

/*
 * One row of a citizen's fascicoli: the number, the formation motive, revision and verbale, the
 * state, and the closing revision, motive and verbale. Ids link the row to the citizen, to both
 * verbali and to the last liste motivi entry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class FascicoliByCittadinoRowDTO : BaseDTO {
	public int ID { get; set; } = default!;

	public int Fascicolo { get; set; } = default!;

	[Display(Name = "Motivo Formazione")]
	public string MotivoFormazione { get; set; } = default!;

	[Display(Name = "Revisione Formazione")]
	public string RevisioneFormazione { get; set; } = default!;

	[Display(Name = "Verbale Nr.")]
	public int VerbaleNr { get; set; } = default!;

	[Display(Name = "Verbale Data")]
	public DateTime VerbaleData { get; set; } = default!;

	/// <summary>
	/// Stato is a text label here, while FascicoloDTO uses the StatusFascicolo enum.
	/// </summary>
	public string? Stato { get; set; } = default!;

	[Display(Name = "Revisione Chiusura")]
	public string? RevisioneChiusura { get; set; } = default!;

	[Display(Name = "Chiusura Motivo")]
	public string? ChiusuraMotivo { get; set; } = default!;

	/// <summary>
	/// Closing number and date are non-nullable, so a fascicolo without a closure shows 0 and
	/// DateTime.MinValue, never null.
	/// </summary>
	[Display(Name = "Chiusura Verbale Nr.")]
	public int ChiusuraVerbaleNr { get; set; } = default!;

	[Display(Name = "Chiusura Verbale Data")]
	public DateTime ChiusuraVerbaleData { get; set; } = default!;

	/// <summary>
	/// A plain int, so a missing previous fascicolo is 0, unlike the nullable field of the same
	/// name in ElettoraleStoricoByCittadinoRowDTO.
	/// </summary>
	[Display(Name = "Fascicolo Precedente")]
	public int FascicoloPrecedente { get; set; } = default!;

	[Display(Name = "ID Cittadino")]
	public int IDCittadino { get; set; } = default!;

	[Display(Name = "ID Verbale Formazione")]
	public int IDVerbaleFormazione { get; set; } = default!;

	[Display(Name = "ID Verbale Chiusura")]
	public int IDVerbaleChiusura { get; set; } = default!;

	[Display(Name = "ID Ultimo Liste Motivi")]
	public int IDUltimoListeMotivi { get; set; } = default!;
}

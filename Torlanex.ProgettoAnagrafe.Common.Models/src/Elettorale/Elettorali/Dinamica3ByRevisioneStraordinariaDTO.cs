/*
 * Extends the Dinamica requests with optional AIRE correction arguments and a
 * TipoForzaCambiIndirizzi choice, besides the verbale date, number, IDElezione and per-list
 * verbale numbers.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class Dinamica3ByRevisioneStraordinariaDTO : BaseDTO {
	public DateTime VerbaleData { get; set; } = default!;

	public int VerbaleNr { get; set; } = default!;

	public int IDElezione { get; set; } = default!;

	/// <summary>
	/// Nullable, so a request may omit the AIRE correction arguments entirely.
	/// </summary>
	public RettificheAIREArgsDTO? RettificheAIRE { get; set; } = default!;

	/// <summary>
	/// The only property here without an initialiser; as an enum it still starts at its zero value.
	/// </summary>
	public TipoForzaCambiIndirizzi VerificaCambiIndirizzi { get; set; }

	public int VerbaleNrTrentinoAltoAdige { get; set; } = default!;

	public int VerbaleNrValleAosta { get; set; } = default!;

	public int VerbaleNrComunitariComunali { get; set; } = default!;

	public int VerbaleNrComunitariParlamento { get; set; } = default!;

	public int VerbaleNrBolzano { get; set; } = default!;
}

/*
 * Same shape as the Dinamica1 request, with the verbale date, number, IDElezione and five per-list
 * verbale numbers, plus one extra flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class Dinamica2ByRevisioneStraordinariaDTO : BaseDTO {
	public DateTime VerbaleData { get; set; } = default!;

	public int VerbaleNr { get; set; } = default!;

	public int IDElezione { get; set; } = default!;

	/// <summary>
	/// Defaults to false, so the behaviour it names stays off unless the caller sets it.
	/// </summary>
	public bool ForzaGestioneCambioAreaCircolazione { get; set; } = default!;

	public int VerbaleNrTrentinoAltoAdige { get; set; } = default!;

	public int VerbaleNrValleAosta { get; set; } = default!;

	public int VerbaleNrComunitariComunali { get; set; } = default!;

	public int VerbaleNrComunitariParlamento { get; set; } = default!;

	public int VerbaleNrBolzano { get; set; } = default!;
}

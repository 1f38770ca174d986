/*
 * Request with the verbale date and number and the target IDElezione, plus five further verbale
 * numbers, one per list named in the property; any number left unset arrives as 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class Dinamica1ByRevisioneStraordinariaDTO : BaseDTO {
	public DateTime VerbaleData { get; set; } = default!;

	public int VerbaleNr { get; set; } = default!;

	public int IDElezione { get; set; } = default!;

	public int VerbaleNrTrentinoAltoAdige { get; set; } = default!;

	public int VerbaleNrValleAosta { get; set; } = default!;

	public int VerbaleNrComunitariComunali { get; set; } = default!;

	public int VerbaleNrComunitariParlamento { get; set; } = default!;

	public int VerbaleNrBolzano { get; set; } = default!;
}

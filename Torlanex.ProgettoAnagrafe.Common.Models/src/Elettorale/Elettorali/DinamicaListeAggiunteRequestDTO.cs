/*
 * Request with a verbale date and five per-list verbale numbers, but without a main VerbaleNr or
 * IDElezione, unlike the Dinamica1 to 3 requests; numbers left unset arrive as 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class DinamicaListeAggiunteRequestDTO : BaseDTO {
	public DateTime VerbaleData { get; set; } = default!;

	public int VerbaleNrTrentinoAltoAdige { get; set; } = default!;

	public int VerbaleNrValleAosta { get; set; } = default!;

	public int VerbaleNrComunitariComunali { get; set; } = default!;

	public int VerbaleNrComunitariParlamento { get; set; } = default!;

	public int VerbaleNrBolzano { get; set; } = default!;
}

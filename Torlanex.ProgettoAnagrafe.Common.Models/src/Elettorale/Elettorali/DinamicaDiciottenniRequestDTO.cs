/*
 * Minimal request naming the verbale date and number and the election, with none of the per-list
 * verbale numbers that the other Dinamica requests carry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class DinamicaDiciottenniRequestDTO : BaseDTO {
	public DateTime VerbaleData { get; set; } = default!;

	public int VerbaleNr { get; set; } = default!;

	public int IDElezione { get; set; } = default!;
}

/*
 * Targets one citizen in a revision and phase with a cancellation motive id, carried as a string
 * unlike the int ids beside it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ManutenzioneRevisioneElettoreInserisciCancellaRequestDTO : BaseDTO {
	public int IDRevisione { get; set; } = default!;

	public int IDCittadino { get; set; } = default!;

	public string IDMotivoCancellazione { get; set; } = default!;

	public TipoFase Fase { get; set; } = default!;
}

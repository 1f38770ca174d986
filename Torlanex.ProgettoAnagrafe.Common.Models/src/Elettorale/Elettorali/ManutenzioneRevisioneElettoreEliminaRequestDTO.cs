/*
 * Names a revision, a phase and an array of citizen ids for the Elimina operation; the array
 * starts null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ManutenzioneRevisioneElettoreEliminaRequestDTO : BaseDTO {
	public int IDRevisione { get; set; } = default!;

	public int[] IDCittadini { get; set; } = default!;

	public TipoFase Fase { get; set; } = default!;
}

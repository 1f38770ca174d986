/*
 * Targets one citizen in a revision and phase with a NuovaSezione number, an int here unlike the
 * string sections of CompartimentiVariazioniRowDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ManutenzioneRevisioneElettoreInserisciCancellaIscrizioneDTO : BaseDTO {
	public int IDRevisione { get; set; } = default!;

	public int IDCittadino { get; set; } = default!;

	public int NuovaSezione { get; set; } = default!;

	public TipoFase Fase { get; set; } = default!;
}

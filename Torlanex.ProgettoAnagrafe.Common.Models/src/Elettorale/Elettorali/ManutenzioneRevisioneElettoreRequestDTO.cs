/*
 * Request to edit one citizen within a revision. It carries optional AttoDTO acts, an enrolment
 * motive id, the birth comune, the ANPR send state and the phase. A flag asks for the changes to
 * be extended to the anagrafe.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ManutenzioneRevisioneElettoreRequestDTO : BaseDTO {
	public int IDRevisione { get; set; } = default!;

	[Display(Name = "Cittadino")]
	public int IDCittadino { get; set; } = default!;

	/// <summary>
	/// Nullable, so a request may carry no act.
	/// </summary>
	public AttoDTO? Atti { get; set; } = default!;

	[Display(Name = "Motivo Iscrizione")]
	public string? IDMotivoIscrizione { get; set; } = default!;

	[Display(Name = "Comune di Nascita")]
	public int ComuneNascita { get; set; } = default!;

	/// <summary>
	/// False unless the caller sets it.
	/// </summary>
	[Display(Name = "Estendi Modifiche in Anagrafe")]
	public bool EstendiModificheAnagrafe { get; set; } = default!;

	public TipoFase Fase { get; set; } = default!;

	[Display(Name = "Stato Invio")]
	public TipoANPRStatoInvio ANPRStatoInvio { get; set; } = default!;
}

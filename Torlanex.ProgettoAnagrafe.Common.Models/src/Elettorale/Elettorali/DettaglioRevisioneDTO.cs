/*
 * Describes one citizen's entry in a revision, linked through IDRevisione and IDCittadino and
 * typed by Tipo. It groups cancellation data (sezione, progressivo, lista sezionale, motivo) and
 * enrolment data (sezione, sectional and general progressivi, motivo). Alongside these it carries
 * status enums, AIRE address fields and a local address. Nothing in the class ties these groups
 * together or checks them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class DettaglioRevisioneDTO : BaseDTO {
	public int AIREIDConsolato { get; set; } = default!;

	public string AIREProvinciaContea { get; set; } = default!;

	public string AIREPresso { get; set; } = default!;

	public string AIREIndirizzo { get; set; } = default!;

	public string AIRECivico { get; set; } = default!;

	public string AIRECAP { get; set; } = default!;

	public int AIREIDComuneEstero { get; set; } = default!;

	public TipoResidenza StatusRisiede { get; set; } = default!;

	public TipoInVita StatusInVita { get; set; } = default!;

	public TipoAIRE StatusAIRE { get; set; } = default!;

	public TipoANPRStatoInvio ANPRStatoInvio { get; set; } = default!;

	public int IDRevisione { get; set; } = default!;

	public int IDCittadino { get; set; } = default!;

	public TipoRevisioneDettaglio Tipo { get; set; } = default!;

	/// <summary>
	/// Cancellation and enrolment numbers are non-nullable ints, so 0 is what an unused field
	/// holds.
	/// </summary>
	public int CancellazioneSezione { get; set; } = default!;

	public int CancellazioneProgressivo { get; set; } = default!;

	public int CancellazioneIDListaSezionale { get; set; } = default!;

	public string CancellazioneMotivo { get; set; } = default!;

	public int IscrizioneSezione { get; set; } = default!;

	public int IscrizioneSezionaleProgressivo { get; set; } = default!;

	public string IscrizioneMotivo { get; set; } = default!;

	public int Fascicolo { get; set; } = default!;

	/// <summary>
	/// Kept apart from IscrizioneSezionaleProgressivo so the sectional and the general numbering
	/// can both travel in one object.
	/// </summary>
	public int IscrizioneGeneraleProgressivo { get; set; } = default!;

	/// <summary>
	/// The address is split into an AreaCircolazione id, a numeric Civico, string parts (Barrato,
	/// Scala, Piano, CivicoInterno) and a free-text Indirizzo.
	/// </summary>
	public int AreaCircolazione { get; set; } = default!;

	public int Civico { get; set; } = default!;

	public string Barrato { get; set; } = default!;

	public string Scala { get; set; } = default!;

	public string Piano { get; set; } = default!;

	public string CivicoInterno { get; set; } = default!;

	public string Indirizzo { get; set; } = default!;
}

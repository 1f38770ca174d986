/*
 * One row of a citizen's electoral history: an enrolment with its motive and verbale, an optional
 * cancellation, and fascicolo, sezione and progressivo numbering.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ElettoraleStoricoByCittadinoRowDTO : BaseDTO {
	public int ID { get; set; } = default!;

	/// <summary>
	/// MaxLength(100) caps the motive text for validation; CancellazioneMotivo carries the same
	/// limit.
	/// </summary>
	[Display(Name = "Iscrizione Motivo"), MaxLength(100)]
	public string? IscrizioneMotivo { get; set; } = default!;

	[Display(Name = "Iscrizione Verbale Nr")]
	public int IscrizioneVerbaleNr { get; set; } = default!;

	[Display(Name = "Iscrizione Verbale Data")]
	public DateTime IscrizioneVerbaleData { get; set; } = default!;

	[Display(Name = "Cancellazione Motivo"), MaxLength(100)]
	public string? CancellazioneMotivo { get; set; } = default!;

	/// <summary>
	/// Cancellation number and date are nullable, so a row without a cancellation carries null,
	/// whereas the enrolment fields fall back to 0 and DateTime.MinValue.
	/// </summary>
	[Display(Name = "Cancellazione Verbale Nr")]
	public int? CancellazioneVerbaleNr { get; set; } = default!;

	[Display(Name = "Cancellazione Verbale Data")]
	public DateTime? CancellazioneVerbaleData { get; set; } = default!;

	public int Fascicolo { get; set; } = default!;

	[Display(Name = "Sezione Nr.")]
	public int SezioneNr { get; set; } = default!;

	[Display(Name = "Sezionale Progressivo")]
	public int SezionaleProgressivo { get; set; } = default!;

	[Display(Name = "Generale Progressivo")]
	public int GeneraleProgressivo { get; set; } = default!;

	/// <summary>
	/// Nullable, so null stands for no previous fascicolo; FascicoliByCittadinoRowDTO uses a plain
	/// int under the same name.
	/// </summary>
	[Display(Name = "Fascicolo Precedente")]
	public int? FascicoloPrecedente { get; set; } = default!;
}

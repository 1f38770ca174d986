/*
 * One row listing a citizen's entries across revisions. It carries the revision id and name,
 * reference, date and type, cancellation and enrolment details with sectional and general
 * progressivi, and the fascicolo. It also records whether the revision is closed, the election,
 * and the verbale number and date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ElettoraliByCittadinoRowDTO : BaseDTO {
	[Display(Name = "ID Revisione")]
	public int IDRevisione { get; set; } = default!;

	/// <summary>
	/// Revisione, Tipo and Elezione are display strings here, not the enums used in ElettoraleDTO.
	/// </summary>
	public string Revisione { get; set; } = default!;

	public string Riferimento { get; set; } = default!;

	public DateTime Data { get; set; } = default!;

	public string Tipo { get; set; } = default!;

	/// <summary>
	/// Declared non-nullable but initialised with default!, so it is null until a value is
	/// assigned; a row without a cancellation may leave it null.
	/// </summary>
	[Display(Name = "Cancellazione Motivo")]
	public string CancellazioneMotivo { get; set; } = default!;

	[Display(Name = "Cancellazione Sezione")]
	public int CancellazioneSezione { get; set; } = default!;

	[Display(Name = "Cancellazione Progressivo")]
	public int CancellazioneProgressivo { get; set; } = default!;

	[Display(Name = "Iscrizione Motivo")]
	public string IscrizioneMotivo { get; set; } = default!;

	[Display(Name = "Sezionale Progressivo")]
	public int SezionaleProgressivo { get; set; } = default!;

	[Display(Name = "Generale Progressivo")]
	public int GeneraleProgressivo { get; set; } = default!;

	public int Fascicolo { get; set; } = default!;

	/// <summary>
	/// A plain bool, so false covers both an open revision and a value that was never set.
	/// </summary>
	[Display(Name = "Revisione Chiusa")]
	public bool RevisioneChiusa { get; set; } = default!;

	public string Elezione { get; set; } = default!;

	[Display(Name = "Verbale Nr.")]
	public int VerbaleNr { get; set; } = default!;

	[Display(Name = "Verbale Data")]
	public DateTime VerbaleData { get; set; } = default!;
}

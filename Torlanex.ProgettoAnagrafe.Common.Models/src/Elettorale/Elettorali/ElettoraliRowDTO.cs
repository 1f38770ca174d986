/*
 * One row of a revision list. It carries a code, ordering and recency markers, the date and a
 * separate formatted text, and revision, phase and list labels. It adds the numeric semester,
 * phase value and list type, the election, counts of involved citizens and of those with ANPR
 * errors, and a marker for an existing verbale.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ElettoraliRowDTO : BaseDTO {
	public int Codice { get; set; } = default!;

	[Display(Name = "Tipo Ordine Revisione")]
	public int TipoOrdineRevisione { get; set; } = default!;

	[Display(Name = "Revisione Recente")]
	public int RevisioneRecente { get; set; } = default!;

	public DateTime Data { get; set; } = default!;

	public string? Revisione { get; set; } = default!;

	public string? Fase { get; set; } = default!;

	public string? Lista { get; set; } = default!;

	public bool Chiusa { get; set; } = default!;

	public short Semestre { get; set; } = default!;

	/// <summary>
	/// A short kept next to the string Fase; the class derives neither from the other.
	/// </summary>
	public short FaseValore { get; set; } = default!;

	public string? Elezione { get; set; } = default!;

	public bool AmministrativeAltroComune { get; set; } = default!;

	[Display(Name = "Cittadini Coinvolti")]
	public int CittadiniCoinvolti { get; set; } = default!;

	[Display(Name = "Tipo Lista")]
	public int TipoLista { get; set; } = default!;

	/// <summary>
	/// An int rather than a bool, so callers test it as a number.
	/// </summary>
	[Display(Name = "Esiste Verbale")]
	public int EsisteVerbale { get; set; } = default!;

	[Display(Name = "Elezione Completa Di Data")]
	public string ElezioneCompletaDiData { get; set; } = default!;

	[Display(Name = "Cittadini con Errori ANPR")]
	public int CittadiniConErroriANPR { get; set; } = default!;

	/// <summary>
	/// Nullable string filled independently; it is not computed from Data in this class.
	/// </summary>
	public string? DataFormattata { get; set; } = default!;
}

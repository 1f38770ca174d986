/*
 * Search request for revision maintenance. It carries known citizen data, a birth-date filter with
 * its criterion, a detail state, and the Includi18Enni and Includi25Enni flags, which are false
 * unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ManutenzioneRequestDTO : BaseDTO {
	public int IDRevisione { get; set; } = default!;

	/// <summary>
	/// Starts null despite its non-nullable type, so the caller has to supply it.
	/// </summary>
	public CittadinoAnagrafeDTO DatiConosciuti { get; set; } = default!;

	/// <summary>
	/// Labelled Criterio, this is the filter mode paired with DataNascita, which is labelled Data.
	/// </summary>
	[Display(Name = "Criterio")]
	public TipoFiltroData FiltroData { get; set; } = default!;

	[Display(Name = "Data")]
	public DateTime DataNascita { get; set; } = default!;

	public RevisioneDettaglioStato Stato { get; set; } = default!;

	public bool Includi18Enni { get; set; } = default!;

	public bool Includi25Enni { get; set; } = default!;
}

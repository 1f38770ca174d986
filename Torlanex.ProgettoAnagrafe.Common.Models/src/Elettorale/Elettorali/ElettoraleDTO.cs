/*
 * Represents one revision record: its ID and IDRaggruppamento, list type, date, revision kind,
 * phase, semester, closed flag and election. It also carries flags for recompiled semester lists,
 * general and sectional, and the authorisation protocol and date for the general ones.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class ElettoraleDTO : BaseDTO {
	public int IDRaggruppamento { get; set; } = default!;

	public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo { get; set; } = default!;

	/// <summary>
	/// A DateTime, so an absent authorisation date reads as DateTime.MinValue.
	/// </summary>
	public DateTime SemestraleGeneraliRicompilateAutorizzazioneData { get; set; } = default!;

	public bool SemestraleGeneraliRicompilate { get; set; } = default!;

	public bool SemestraleSezionaliRicompilate { get; set; } = default!;

	public int ID { get; set; } = default!;

	public TipoLista Lista { get; set; } = default!;

	public DateTime Data { get; set; } = default!;

	public TipoRevisione Revisione { get; set; } = default!;

	public TipoFase Fase { get; set; } = default!;

	public TipoSemestre Semestre { get; set; } = default!;

	public bool Chiusa { get; set; } = default!;

	public int IDElezione { get; set; } = default!;

	/// <summary>
	/// FaseDefinitiva is a short, separate from the TipoFase enum in Fase; the class does not link
	/// the two.
	/// </summary>
	public short FaseDefinitiva { get; set; } = default!;
}

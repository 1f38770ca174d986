/*
 * Full record of one fascicolo with its formation and closing data. The Display names Motivo,
 * Revisione, Verbale Nr. and Verbale Data repeat on both sides, so the labels alone do not tell
 * formation from closing.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class FascicoloDTO : BaseDTO {
	public int ID { get; set; } = default!;

	[Display(Name = "Numero Fascicolo")]
	public int NumeroFascicolo { get; set; } = default!;

	/// <summary>
	/// Two previous-number fields exist: this unlabelled one and FascicoloPrecedente, labelled "Già
	/// Fascicolo"; both are ints starting at 0.
	/// </summary>
	public int NumeroFascicoloPrecedente { get; set; } = default!;

	[Display(Name = "Motivo")]
	public string MotivoFormazione { get; set; } = default!;

	[Display(Name = "Revisione")]
	public string RevisioneFormazione { get; set; } = default!;

	[Display(Name = "Verbale Nr.")]
	public int FormazioneVerbaleNr { get; set; } = default!;

	[Display(Name = "Verbale Data")]
	public DateTime FormazioneVerbaleData { get; set; } = default!;

	/// <summary>
	/// Stato uses the StatusFascicolo enum rather than the text used by the row DTOs.
	/// </summary>
	public StatusFascicolo Stato { get; set; } = default!;

	[Display(Name = "Revisione")]
	public string RevisioneChiusura { get; set; } = default!;

	[Display(Name = "Motivo")]
	public string MotivoChiusura { get; set; } = default!;

	[Display(Name = "Verbale Nr.")]
	public int ChiusuraVerbaleNr { get; set; } = default!;

	[Display(Name = "Verbale Data")]
	public DateTime ChiusuraVerbaleData { get; set; } = default!;

	[Display(Name = "Già Fascicolo")]
	public int FascicoloPrecedente { get; set; } = default!;

	[Display(Name = "Cittadino")]
	public int IDCittadino { get; set; } = default!;
}

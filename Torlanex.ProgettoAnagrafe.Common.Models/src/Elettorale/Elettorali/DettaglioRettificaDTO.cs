/*
 * Holds a before-and-after snapshot of a person's data for a rettifica, where every Vecchio
 * property is mirrored by a Nuovo property. The pairs fall into three groups: AIRE address fields,
 * original birth act references (comune, atto, parte, serie, anno), and personal details such as
 * name, sex, birth date and comune, address, civil status, spouse surname and AIRE status. A
 * consumer compares each pair to see what changed. No property carries validation or Display
 * metadata, so the class imposes no checks of its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class DettaglioRettificaDTO : BaseDTO {
	/// <summary>
	/// Identifiers such as IDConsolato and IDComuneEstero are ints, so an unset reference reads as
	/// 0 rather than null.
	/// </summary>
	public int VecchioAIREIDConsolato { get; set; } = default!;

	public string VecchioAIREProvinciaContea { get; set; } = default!;

	public string VecchioAIREPresso { get; set; } = default!;

	public string VecchioAIREIndirizzo { get; set; } = default!;

	/// <summary>
	/// AIRECivico and AIRECAP are strings, while the civico in CompartimentiVariazioniRowDTO is an
	/// int, so these can hold non-numeric text.
	/// </summary>
	public string VecchioAIRECivico { get; set; } = default!;

	public string VecchioAIRECAP { get; set; } = default!;

	public int VecchioAIREIDComuneEstero { get; set; } = default!;

	public int NuovoAIREIDConsolato { get; set; } = default!;

	public string NuovoAIREProvinciaContea { get; set; } = default!;

	public string NuovoAIREPresso { get; set; } = default!;

	public string NuovoAIREIndirizzo { get; set; } = default!;

	public string NuovoAIRECivico { get; set; } = default!;

	public string NuovoAIRECAP { get; set; } = default!;

	public int NuovoAIREIDComuneEstero { get; set; } = default!;

	public int VecchioComuni_NascitaOriginaleAtto { get; set; } = default!;

	public int NuovoComuni_NascitaOriginaleAtto { get; set; } = default!;

	public int VecchioNascitaOriginaleAtto { get; set; } = default!;

	public int NuovoNascitaOriginaleAtto { get; set; } = default!;

	/// <summary>
	/// Parte and Serie are nullable on the old side; of the new pair, only Serie is declared
	/// non-nullable.
	/// </summary>
	public string? VecchioNascitaOriginaleParte { get; set; } = default!;

	public string? NuovoNascitaOriginaleParte { get; set; } = default!;

	public string? VecchioNascitaOriginaleSerie { get; set; } = default!;

	public string NuovoNascitaOriginaleSerie { get; set; } = default!;

	public int VecchioNascitaOriginaleAnno { get; set; } = default!;

	public int NuovoNascitaOriginaleAnno { get; set; } = default!;

	public string VecchioCognome { get; set; } = default!;

	public string VecchioNome { get; set; } = default!;

	public TipoSesso VecchioSesso { get; set; } = default!;

	/// <summary>
	/// DateTime defaults to DateTime.MinValue, so an unset birth date shows as that value and never
	/// as null.
	/// </summary>
	public DateTime VecchioNascitaData { get; set; } = default!;

	public int VecchioComuneNascita { get; set; } = default!;

	public string VecchioIndirizzo { get; set; } = default!;

	/// <summary>
	/// Civil status is carried as a string identifier, not as an enum like Sesso or AIRE.
	/// </summary>
	public string VecchioIDStatoCivile { get; set; } = default!;

	public string VecchioConiugeCognome { get; set; } = default!;

	public TipoAIRE VecchioAIRE { get; set; } = default!;

	public string NuovoCognome { get; set; } = default!;

	public string NuovoNome { get; set; } = default!;

	public TipoSesso NuovoSesso { get; set; } = default!;

	public DateTime NuovoNascitaData { get; set; } = default!;

	public int NuovoComuneNascita { get; set; } = default!;

	public string NuovoIndirizzo { get; set; } = default!;

	public string NuovoIDStatoCivile { get; set; } = default!;

	public string NuovoConiugeCognome { get; set; } = default!;

	public TipoAIRE NuovoAIRE { get; set; } = default!;
}

/*
 * Holds one row of a listing that sets a person's old and new address data side by side. Each
 * Vecchio property has a Nuovo counterpart: Toponimo, Indirizzo, Civico, Barrato, Sezione, SC,
 * Ind. AIRE, Cog. Con. and Nome Con. A consumer can therefore show or compare both sides of a
 * change. The Display attributes give the labels that code reading DataAnnotations metadata would
 * show. The class only carries values and has no behaviour of its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class CompartimentiVariazioniRowDTO : BaseDTO {
	/// <summary>
	/// Row key as an int; with the default! initialiser it starts at 0 until assigned.
	/// </summary>
	public int Codice { get; set; } = default!;

	public string Cognome { get; set; } = default!;

	public string Nome { get; set; } = default!;

	[Display(Name = "Data Nascita")]
	public DateTime DataNascita { get; set; } = default!;

	/// <summary>
	/// Declared nullable but still initialised with default!, so it starts as null like every
	/// string property in this class.
	/// </summary>
	public string? Tipo { get; set; } = default!;

	[Display(Name = "Vecchio Toponimo")]
	public string VecchioToponimo { get; set; } = default!;

	[Display(Name = "Vecchio Indirizzo")]
	public string? VecchioIndirizzo { get; set; } = default!;

	/// <summary>
	/// Civico values are plain ints, so any suffix travels separately in the Barrato strings, and
	/// an unset civico reads as 0.
	/// </summary>
	[Display(Name = "Vecchio Civico")]
	public int VecchioCivico { get; set; } = default!;

	[Display(Name = "Vecchio Barrato")]
	public string VecchioBarrato { get; set; } = default!;

	[Display(Name = "Nuovo Toponimo")]
	public string NuovoToponimo { get; set; } = default!;

	[Display(Name = "Nuovo Indirizzo")]
	public string? NuovoIndirizzo { get; set; } = default!;

	[Display(Name = "Nuovo Civico")]
	public int NuovoCivico { get; set; } = default!;

	[Display(Name = "Nuovo Barrato")]
	public string NuovoBarrato { get; set; } = default!;

	/// <summary>
	/// Sections are strings here, unlike the int NuovaSezione in
	/// ManutenzioneRevisioneElettoreInserisciCancellaIscrizioneDTO, so values do not carry over
	/// between the two without a conversion.
	/// </summary>
	[Display(Name = "Vecchia Sezione")]
	public string? VecchiaSezione { get; set; } = default!;

	[Display(Name = "Nuova Sezione")]
	public string? NuovaSezione { get; set; } = default!;

	public int Fascicolo { get; set; } = default!;

	[Display(Name = "Nuovo Codice Indirizzo")]
	public int NuovoCodiceIndirizzo { get; set; } = default!;

	[Display(Name = "Vecchio SC")]
	public string VecchioSC { get; set; } = default!;

	[Display(Name = "Nuovo SC")]
	public string NuovoSC { get; set; } = default!;

	[Display(Name = "Vecchio Ind. AIRE")]
	public string? VecchioIndAIRE { get; set; } = default!;

	[Display(Name = "Nuovo Ind. AIRE")]
	public string? NuovoIndAIRE { get; set; } = default!;

	[Display(Name = "Vecchio Cog. Con.")]
	public string? VecchioCogCon { get; set; } = default!;

	[Display(Name = "Vecchio Nome Con.")]
	public string? VecchioNomeCon { get; set; } = default!;

	[Display(Name = "Nuovo Cog. Con.")]
	public string? NuovoCogCon { get; set; } = default!;

	[Display(Name = "Nuovo Nome Con.")]
	public string? NuovoNomeCon { get; set; } = default!;
}

using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di procedimento
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoProcedimento
{
	/// <summary>
	/// Atto is value 0. Order fixes the stored integers, so add new kinds only at the end.
	/// </summary>
	[Display(Name = "Atto")]
	Atto,

	[Display(Name = "Annotazione Atto")]
	AnnotazioneAtto,

	[Display(Name = "Pubblicazione Matrimonio")]
	PubblicazioneMatrimonio,

	[Display(Name = "Produzione Documenti")]
	ProduzioneDocumenti,

	[Display(Name = "Atto Storico")]
	AttoStorico,

	[Display(Name = "Avvenuta Trascrizione")]
	AvvenutaTrascrizione,

	/// <summary>
	/// The label differs from the member name. Interfaces must read the Display attribute, not the
	/// name.
	/// </summary>
	[Display(Name = "Produzione Documenti senza Dichiarazione")]
	ProduzioneDocumenti_SenzaDichiarazione,
	// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
	Nascita,
	Matrimonio,
	Morte,
	Cittadinanza,
	UnioneCivile,
	DAT,
}

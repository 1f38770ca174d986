/*
 * Register kinds, labelled through Display for the UI and serialized by member name. Values 0 to 4
 * line up with TipologiaAtto, but value 5 is UsoInterno here and ProduzioneDocumenti there, so
 * convert between the two enums by name, not by number.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di registro
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRegistro
{
	[Display(Name = "Nascita")]
	Nascita,

	[Display(Name = "Matrimonio")]
	Matrimonio,

	[Display(Name = "Morte")]
	Morte,

	[Display(Name = "Cittadinanza")]
	Cittadinanza,

	[Display(Name = "Pubblicazioni Matrimonio")]
	PubblicazioniMatrimonio,

	[Display(Name = "Uso Interno")]
	UsoInterno,

	[Display(Name = "Unione Civile")]
	UnioneCivile,

	[Display(Name = "Disposizioni Anticipate Trattamento")]
	DisposizioniAnticipateTrattamento,
}

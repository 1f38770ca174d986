using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di atto di stato civile
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipologiaAtto
{
	/// <summary>
	/// Nascita is value 0. The member names are shorter than the "Atto di" labels.
	/// </summary>
	[Display(Name = "Atto di Nascita")]
	Nascita,

	[Display(Name = "Atto di Matrimonio")]
	Matrimonio,

	[Display(Name = "Atto di Morte")]
	Morte,

	[Display(Name = "Atto di Cittadinanza")]
	Cittadinanza,

	[Display(Name = "Pubblicazioni di Matrimonio")]
	PubblicazioniMatrimonio,

	[Display(Name = "Produzione di Documenti")]
	ProduzioneDocumenti,

	/// <summary>
	/// The member UnioniCivili is plural while its label is singular.
	/// </summary>
	[Display(Name = "Unione Civile")]
	UnioniCivili,

	/// <summary>
	/// This is the last member, value 7. It parallels TipoRegistro's last member, but the two lists
	/// have different lengths and order, so convert by name.
	/// </summary>
	[Display(Name = "Dichiarazioni Anticipate di Trattamento")]
	DichiarazioneAnticipateTrattamento,
	// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
	NascitaAnnotazione,
	MatrimonioAnnotazione,
	MorteAnnotazione,
	CittadinanzaAnnotazione,
	DatiSanitari,
}

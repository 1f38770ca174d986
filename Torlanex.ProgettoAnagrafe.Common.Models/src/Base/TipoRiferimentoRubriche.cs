using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia del riferimento della rubrica
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRiferimentoRubriche
{
	/// <summary>
	/// Libero is value 0, the default for a new address book entry.
	/// </summary>
	[Display(Name = "Libero")]
	Libero,

	/// <summary>
	/// The label "Ufficio Elettorale" is shorter than the member name, which carries the Comune
	/// suffix.
	/// </summary>
	[Display(Name = "Ufficio Elettorale")]
	UfficioElettoraleComune,
}

using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di rettifica associata all'annotazione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipologiaAnnotazione
{
	/// <summary>
	/// NessunaRettifica is value 0, so an annotation defaults to having no correction.
	/// </summary>
	NessunaRettifica,

	Rettifica,

	RettificaModificativa,
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di rinunciatario possibile
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRinunciatario
{
	/// <summary>
	/// NoRinunciatario is value 0, so a person defaults to not having renounced.
	/// </summary>
	NoRinunciatario,

	Rinuncia,

	/// <summary>
	/// The member name is serialized as written, so keep its spelling.
	/// </summary>
	MancantaPresentazione
}

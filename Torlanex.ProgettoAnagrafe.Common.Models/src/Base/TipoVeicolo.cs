using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di veicolo
/// I valori sono "Autoveicolo", "Ciclomotore", "Motoveicolo", "Rimorchio"
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoVeicolo
{
	/// <summary>
	/// Autoveicolo is value 0, the default vehicle type. The values follow the order in the
	/// summary.
	/// </summary>
	Autoveicolo,
	Ciclomotore,
	Motoveicolo,
	Rimorchio,
}

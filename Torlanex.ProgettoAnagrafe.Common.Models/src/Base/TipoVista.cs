using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di vista dell'atto
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoVista
{
	/// <summary>
	/// Generica is value 0, the default view of a deed.
	/// </summary>
	Generica,
	Decesso,
	Storico,
	PerditaCittadinanza,
	Emigrazione,
	/// <summary>
	/// CambioIndirizzo is the last member, value 5.
	/// </summary>
	CambioIndirizzo,
	
}

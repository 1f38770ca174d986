using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di documento (Definito a livello di web server
/// ma adottato su AppAnagrafe) a cui si attribuisce il pdf firmato non già allegato
/// all'istanza dell'anpr
/// </summary>
[XmlType(Namespace = "http://tempuri.org/")]
public enum TipologiaDocumento
{
	/// <summary>
	/// Nessuno is value 0, the default. This type uses the tempuri namespace, unlike most lists
	/// here.
	/// </summary>
	Nessuno,
	/// <summary>
	/// PraticaANPR is value 1 and marks a signed PDF tied to an ANPR practice.
	/// </summary>
	PraticaANPR,
}

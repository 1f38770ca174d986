/*
 * Burial kinds with Display labels; NonDisponibile is value 0, so an unset value means no
 * information, with Tumulato at 1 and Inumato at 2.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresentala tipologia di tumulazione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoTumulazione
{
	[Display(Name = "Non Disponibile")]
	NonDisponibile,

	[Display(Name = "Tumulato")]
	Tumulato,

	[Display(Name = "Inumato")]
	Inumato,
}

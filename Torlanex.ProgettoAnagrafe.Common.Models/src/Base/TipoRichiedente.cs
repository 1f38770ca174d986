/*
 * Requester kinds with Display labels; NonDiponibile is value 0, so an unset requester reads as
 * not available, and Comune, Consolato and EnteEsterno follow as 1 to 3.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di richiedente
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRichiedente
{
	[Display(Name = "Non Disponibile")]
	NonDiponibile,

	[Display(Name = "Comune")]
	Comune,

	[Display(Name = "Consolato")]
	Consolato,

	[Display(Name = "Ente Esterno")]
	EnteEsterno,
}

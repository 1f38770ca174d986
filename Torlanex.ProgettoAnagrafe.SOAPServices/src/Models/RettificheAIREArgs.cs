/*
 * Holds two switches, one for status changes and one for foreign-address changes in AIRE
 * corrections, as an XML-serializable SOAP argument. Implicit operators convert it to and from
 * RettificheAIREArgsDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class RettificheAIREArgs{
	[XmlElement(Order = 0)]
	public bool IncludiCambioStatus {get;set;}
	[XmlElement(Order = 1)]
	public bool IncludiCambioIndirizzoEstero {get;set;}
	
	public static implicit operator RettificheAIREArgsDTO(RettificheAIREArgs d){
		return d == null ? null! : new RettificheAIREArgsDTO{IncludiCambioStatus = d.IncludiCambioStatus, IncludiCambioIndirizzoEstero = d.IncludiCambioIndirizzoEstero };
	}
	
	/// <summary>
	/// A null DTO becomes an instance with both flags false, not null.
	/// </summary>
	public static implicit operator RettificheAIREArgs(RettificheAIREArgsDTO d){
		return d == null ? new RettificheAIREArgs() : new RettificheAIREArgs{IncludiCambioStatus = d.IncludiCambioStatus, IncludiCambioIndirizzoEstero = d.IncludiCambioIndirizzoEstero };
	}
}

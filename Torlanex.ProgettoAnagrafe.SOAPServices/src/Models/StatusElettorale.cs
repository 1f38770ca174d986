/*
 * Carries the registry flag, the electoral flag and the lists text, all as strings, in an
 * XML-serializable SOAP type. Implicit operators convert it to and from StatusElettoraleDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class StatusElettorale{
	[XmlElement(Order = 0)]
	public string FlagAnagrafe {get;set;}
	[XmlElement(Order = 1)]
	public string FlagElettorale {get;set;}
	[XmlElement(Order = 2)]
	public string Liste {get;set;}
	
	public static implicit operator StatusElettoraleDTO(StatusElettorale d){
		return d == null ? null! : new StatusElettoraleDTO{FlagAnagrafe = d.FlagAnagrafe, FlagElettorale = d.FlagElettorale, Liste = d.Liste };
	}
	
	/// <summary>
	/// From a null DTO all three strings stay null. There is no empty-string fallback here.
	/// </summary>
	public static implicit operator StatusElettorale(StatusElettoraleDTO d){
		return d == null ? new StatusElettorale() : new StatusElettorale{FlagAnagrafe = d.FlagAnagrafe, FlagElettorale = d.FlagElettorale, Liste = d.Liste };
	}
}

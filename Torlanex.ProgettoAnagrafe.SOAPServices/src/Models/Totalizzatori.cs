/*
 * Holds male, female and total counts as an XML-serializable SOAP type. Implicit operators convert
 * it both ways to TotalizzatoriDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Totalizzatori{
	[XmlElement(Order = 0)]
	public int Maschi {get;set;}
	[XmlElement(Order = 1)]
	public int Femmine {get;set;}
	/// <summary>
	/// Totale is copied as given, not computed from Maschi plus Femmine, so a mismatched sum passes
	/// through unchanged.
	/// </summary>
	[XmlElement(Order = 2)]
	public int Totale {get;set;}
	
	public static implicit operator TotalizzatoriDTO(Totalizzatori d){
		return d == null ? null! : new TotalizzatoriDTO{Maschi = d.Maschi, Femmine = d.Femmine, Totale = d.Totale };
	}
	
	public static implicit operator Totalizzatori(TotalizzatoriDTO d){
		return d == null ? new Totalizzatori() : new Totalizzatori{Maschi = d.Maschi, Femmine = d.Femmine, Totale = d.Totale };
	}
}

/*
 * Pairs a semester with a limit date as an XML-serializable SOAP type. Implicit operators copy
 * both properties to and from RevisioneSemetraleDisponibileDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class RevisioneSemetraleDisponibile{
	[XmlElement(Order = 0)]
	public TipoSemestre Semestre {get;set;}
	[XmlElement(Order = 1)]
	public DateTime DataLimite {get;set;}
	
	public static implicit operator RevisioneSemetraleDisponibileDTO(RevisioneSemetraleDisponibile d){
		return d == null ? null! : new RevisioneSemetraleDisponibileDTO{Semestre = d.Semestre, DataLimite = d.DataLimite };
	}
	
	/// <summary>
	/// A null DTO yields the zero enum value for Semestre and DateTime.MinValue for DataLimite, not
	/// a null object.
	/// </summary>
	public static implicit operator RevisioneSemetraleDisponibile(RevisioneSemetraleDisponibileDTO d){
		return d == null ? new RevisioneSemetraleDisponibile() : new RevisioneSemetraleDisponibile{Semestre = d.Semestre, DataLimite = d.DataLimite };
	}
}

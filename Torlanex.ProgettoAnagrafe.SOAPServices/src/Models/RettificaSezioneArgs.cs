/*
 * Carries the address details for a section correction as an XML-serializable SOAP argument:
 * description, street code, house number and its parts, plus four ANPR strings. It implements no
 * interface, and two implicit operators copy all eleven properties to and from
 * RettificaSezioneArgsDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class RettificaSezioneArgs{
	[XmlElement(Order = 0)]
	public string Descrizione {get;set;}
	/// <summary>
	/// AreaCircolazione_Codice and Civico are ints, so a missing value reads as 0. Barrato, Scala,
	/// Piano and CivicoInterno are strings and may be null.
	/// </summary>
	[XmlElement(Order = 1)]
	public int AreaCircolazione_Codice {get;set;}
	[XmlElement(Order = 2)]
	public int Civico {get;set;}
	[XmlElement(Order = 3)]
	public string Barrato {get;set;}
	[XmlElement(Order = 4)]
	public string Scala {get;set;}
	[XmlElement(Order = 5)]
	public string Piano {get;set;}
	[XmlElement(Order = 6)]
	public string CivicoInterno {get;set;}
	[XmlElement(Order = 7)]
	public string EuropeoParlamentoANPR {get;set;}
	[XmlElement(Order = 8)]
	public string SenatoANPR {get;set;}
	[XmlElement(Order = 9)]
	public string DeputatiANPR {get;set;}
	[XmlElement(Order = 10)]
	public string RegionaliANPR {get;set;}
	
	public static implicit operator RettificaSezioneArgsDTO(RettificaSezioneArgs d){
		return d == null ? null! : new RettificaSezioneArgsDTO{Descrizione = d.Descrizione, AreaCircolazione_Codice = d.AreaCircolazione_Codice, Civico = d.Civico, Barrato = d.Barrato, Scala = d.Scala, Piano = d.Piano, CivicoInterno = d.CivicoInterno, EuropeoParlamentoANPR = d.EuropeoParlamentoANPR, SenatoANPR = d.SenatoANPR, DeputatiANPR = d.DeputatiANPR, RegionaliANPR = d.RegionaliANPR };
	}
	
	/// <summary>
	/// A null DTO gives an instance with every string null and both ints 0. Unlike
	/// ElettoraleListaMotivi, no string falls back to empty.
	/// </summary>
	public static implicit operator RettificaSezioneArgs(RettificaSezioneArgsDTO d){
		return d == null ? new RettificaSezioneArgs() : new RettificaSezioneArgs{Descrizione = d.Descrizione, AreaCircolazione_Codice = d.AreaCircolazione_Codice, Civico = d.Civico, Barrato = d.Barrato, Scala = d.Scala, Piano = d.Piano, CivicoInterno = d.CivicoInterno, EuropeoParlamentoANPR = d.EuropeoParlamentoANPR, SenatoANPR = d.SenatoANPR, DeputatiANPR = d.DeputatiANPR, RegionaliANPR = d.RegionaliANPR };
	}
}

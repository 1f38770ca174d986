/*
 * Exposes an elector as an XML-serializable SOAP type: residence, living and AIRE status, foreign
 * address, ANPR subject id, spouse, name, sex, birth data, address, civil status and citizenship.
 * Two implicit operators copy all twenty-four properties by name to and from ElettoreDTO. Toward
 * the DTO a null source stays null. From the DTO a null source becomes a default Elettore.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

/// <summary>
/// All models in this folder share this XmlType namespace, so their elements are qualified the same
/// way across the service contract.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Elettore:IData{
	[XmlElement(Order = 0)]
	public TipoResidenza Risiede {get;set;}
	[XmlElement(Order = 1)]
	public TipoInVita InVita {get;set;}
	[XmlElement(Order = 2)]
	public int AIREIDConsolato {get;set;}
	[XmlElement(Order = 3)]
	public string AIREProvinciaContea {get;set;}
	[XmlElement(Order = 4)]
	public string AIREPresso {get;set;}
	[XmlElement(Order = 5)]
	public string AIREIndirizzo {get;set;}
	[XmlElement(Order = 6)]
	public string AIRECivico {get;set;}
	[XmlElement(Order = 7)]
	public string AIRECAP {get;set;}
	[XmlElement(Order = 8)]
	public int AIREIDComuneEstero {get;set;}
	[XmlElement(Order = 9)]
	public long IdSchedaSoggettoANPR {get;set;}
	[XmlElement(Order = 10)]
	public TipoAIRE AIRE {get;set;}
	[XmlElement(Order = 11)]
	public int ConiugeCodice {get;set;}
	[XmlElement(Order = 12)]
	public string ConiugeCognome {get;set;}
	[XmlElement(Order = 13)]
	public string ConiugeNome {get;set;}
	[XmlElement(Order = 14)]
	public int Codice {get;set;}
	[XmlElement(Order = 15)]
	public string Cognome {get;set;}
	[XmlElement(Order = 16)]
	public string Nome {get;set;}
	[XmlElement(Order = 17)]
	public TipoSesso Sesso {get;set;}
	/// <summary>
	/// NascitaData is a non-nullable DateTime, so a default Elettore still writes this element with
	/// DateTime.MinValue.
	/// </summary>
	[XmlElement(Order = 18)]
	public DateTime NascitaData {get;set;}
	[XmlElement(Order = 19)]
	public int NascitaComune {get;set;}
	/// <summary>
	/// The StatoCivile prefix selects the Atto type from CommonServiceModels. The operators assign
	/// NascitaAtti and Indirizzo straight across, like the simple properties.
	/// </summary>
	[XmlElement(Order = 20)]
	public CommonServiceModels.StatoCivile.Atto NascitaAtti {get;set;}
	[XmlElement(Order = 21)]
	public AreaCircolazioneDefinizione Indirizzo {get;set;}
	[XmlElement(Order = 22)]
	public string IDStatoCivile {get;set;}
	[XmlElement(Order = 23)]
	public string Cittadinanza {get;set;}
	
	/// <summary>
	/// null! passes a null input through while silencing the nullable warning on the non-nullable
	/// return type.
	/// </summary>
	public static implicit operator ElettoreDTO(Elettore d){
		return d == null ? null! : new ElettoreDTO{Risiede = d.Risiede, InVita = d.InVita, AIREIDConsolato = d.AIREIDConsolato, AIREProvinciaContea = d.AIREProvinciaContea, AIREPresso = d.AIREPresso, AIREIndirizzo = d.AIREIndirizzo, AIRECivico = d.AIRECivico, AIRECAP = d.AIRECAP, AIREIDComuneEstero = d.AIREIDComuneEstero, IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR, AIRE = d.AIRE, ConiugeCodice = d.ConiugeCodice, ConiugeCognome = d.ConiugeCognome, ConiugeNome = d.ConiugeNome, Codice = d.Codice, Cognome = d.Cognome, Nome = d.Nome, Sesso = d.Sesso, NascitaData = d.NascitaData, NascitaComune = d.NascitaComune, NascitaAtti = d.NascitaAtti, Indirizzo = d.Indirizzo, IDStatoCivile = d.IDStatoCivile, Cittadinanza = d.Cittadinanza };
	}
	
	/// <summary>
	/// A null DTO yields new Elettore() rather than null. Its strings are null, its ints 0, its
	/// enums their zero value and NascitaData DateTime.MinValue, so a response built from it still
	/// has an element to serialize.
	/// </summary>
	public static implicit operator Elettore(ElettoreDTO d){
		return d == null ? new Elettore() : new Elettore{Risiede = d.Risiede, InVita = d.InVita, AIREIDConsolato = d.AIREIDConsolato, AIREProvinciaContea = d.AIREProvinciaContea, AIREPresso = d.AIREPresso, AIREIndirizzo = d.AIREIndirizzo, AIRECivico = d.AIRECivico, AIRECAP = d.AIRECAP, AIREIDComuneEstero = d.AIREIDComuneEstero, IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR, AIRE = d.AIRE, ConiugeCodice = d.ConiugeCodice, ConiugeCognome = d.ConiugeCognome, ConiugeNome = d.ConiugeNome, Codice = d.Codice, Cognome = d.Cognome, Nome = d.Nome, Sesso = d.Sesso, NascitaData = d.NascitaData, NascitaComune = d.NascitaComune, NascitaAtti = d.NascitaAtti, Indirizzo = d.Indirizzo, IDStatoCivile = d.IDStatoCivile, Cittadinanza = d.Cittadinanza };
	}
}

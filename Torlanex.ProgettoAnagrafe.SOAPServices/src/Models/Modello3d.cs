/*
 * Holds an electoral model record as an XML-serializable SOAP type. It covers id, citizen, date,
 * type, send status, revision, a raw XML buffer, comune, a File* block of personal and original
 * birth-record data, fascicolo and conservation status. Two implicit operators copy all
 * twenty-nine properties by name to and from Modello3dDTO, which is named by its full namespace at
 * each use. Null maps to null toward the DTO and to a default Modello3d from it.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

/// <summary>
/// Orders run from 0 to 28 without gaps. A new member takes Order 29, and unless both operators
/// copy it, its value is lost on every conversion.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Modello3d:IData{
	[XmlElement(Order = 0)]
	public int ID {get;set;}
	[XmlElement(Order = 1)]
	public int IDCittadino {get;set;}
	[XmlElement(Order = 2)]
	public DateTime DataModello {get;set;}
	[XmlElement(Order = 3)]
	public TipoModelloElettorale Tipo {get;set;}
	[XmlElement(Order = 4)]
	public TipoStatusInvio StatusInvio {get;set;}
	[XmlElement(Order = 5)]
	public int IDRevisione {get;set;}
	/// <summary>
	/// BufferXML is a plain string, so XmlSerializer escapes any XML it holds as text instead of
	/// nesting it as child elements.
	/// </summary>
	[XmlElement(Order = 6)]
	public string BufferXML {get;set;}
	[XmlElement(Order = 7)]
	public int IDComune {get;set;}
	[XmlElement(Order = 8)]
	public string AltroComuneDenominazione {get;set;}
	[XmlElement(Order = 9)]
	public string AltroComuneISTAT {get;set;}
	[XmlElement(Order = 10)]
	public string FileCognome {get;set;}
	[XmlElement(Order = 11)]
	public string FileNome {get;set;}
	[XmlElement(Order = 12)]
	public string FileCodiceFiscale {get;set;}
	[XmlElement(Order = 13)]
	public string FileSesso {get;set;}
	/// <summary>
	/// FileDataNascita, FileData and DataModello are non-nullable DateTime values, so a default
	/// Modello3d writes DateTime.MinValue for each of them.
	/// </summary>
	[XmlElement(Order = 14)]
	public DateTime FileDataNascita {get;set;}
	[XmlElement(Order = 15)]
	public int FileComuneNascita {get;set;}
	[XmlElement(Order = 16)]
	public int FileNascitaOriginaleComune {get;set;}
	[XmlElement(Order = 17)]
	public int FileNascitaOriginaleAtto {get;set;}
	[XmlElement(Order = 18)]
	public string FileNascitaOriginaleParte {get;set;}
	[XmlElement(Order = 19)]
	public string FileNascitaOriginaleSerie {get;set;}
	[XmlElement(Order = 20)]
	public string FileNascitaOriginaleVolume {get;set;}
	[XmlElement(Order = 21)]
	public int FileNascitaOriginaleAnno {get;set;}
	[XmlElement(Order = 22)]
	public int FileStatoCivile {get;set;}
	[XmlElement(Order = 23)]
	public int FileComuneProvenienza {get;set;}
	[XmlElement(Order = 24)]
	public DateTime FileData {get;set;}
	[XmlElement(Order = 25)]
	public string File {get;set;}
	[XmlElement(Order = 26)]
	public int IDFascicolo {get;set;}
	[XmlElement(Order = 27)]
	public StatusConservazione ConservazioneStatus {get;set;}
	/// <summary>
	/// ConservazioneTokenId is an int, so a missing token reads as 0 after deserialization or
	/// conversion from a null DTO.
	/// </summary>
	[XmlElement(Order = 28)]
	public int ConservazioneTokenId {get;set;}
	
	public static implicit operator Common.Models.Elettorale.Elettorali.Modello3dDTO(Modello3d d){
		return d == null ? null! : new Common.Models.Elettorale.Elettorali.Modello3dDTO{ID = d.ID, IDCittadino = d.IDCittadino, DataModello = d.DataModello, Tipo = d.Tipo, StatusInvio = d.StatusInvio, IDRevisione = d.IDRevisione, BufferXML = d.BufferXML, IDComune = d.IDComune, AltroComuneDenominazione = d.AltroComuneDenominazione, AltroComuneISTAT = d.AltroComuneISTAT, FileCognome = d.FileCognome, FileNome = d.FileNome, FileCodiceFiscale = d.FileCodiceFiscale, FileSesso = d.FileSesso, FileDataNascita = d.FileDataNascita, FileComuneNascita = d.FileComuneNascita, FileNascitaOriginaleComune = d.FileNascitaOriginaleComune, FileNascitaOriginaleAtto = d.FileNascitaOriginaleAtto, FileNascitaOriginaleParte = d.FileNascitaOriginaleParte, FileNascitaOriginaleSerie = d.FileNascitaOriginaleSerie, FileNascitaOriginaleVolume = d.FileNascitaOriginaleVolume, FileNascitaOriginaleAnno = d.FileNascitaOriginaleAnno, FileStatoCivile = d.FileStatoCivile, FileComuneProvenienza = d.FileComuneProvenienza, FileData = d.FileData, File = d.File, IDFascicolo = d.IDFascicolo, ConservazioneStatus = d.ConservazioneStatus, ConservazioneTokenId = d.ConservazioneTokenId };
	}
	
	/// <summary>
	/// A null DTO gives a default Modello3d, not null. ID and IDCittadino are 0, Tipo, StatusInvio
	/// and ConservazioneStatus take their zero enum value, and every string is null.
	/// </summary>
	public static implicit operator Modello3d(Common.Models.Elettorale.Elettorali.Modello3dDTO d){
		return d == null ? new Modello3d() : new Modello3d{ID = d.ID, IDCittadino = d.IDCittadino, DataModello = d.DataModello, Tipo = d.Tipo, StatusInvio = d.StatusInvio, IDRevisione = d.IDRevisione, BufferXML = d.BufferXML, IDComune = d.IDComune, AltroComuneDenominazione = d.AltroComuneDenominazione, AltroComuneISTAT = d.AltroComuneISTAT, FileCognome = d.FileCognome, FileNome = d.FileNome, FileCodiceFiscale = d.FileCodiceFiscale, FileSesso = d.FileSesso, FileDataNascita = d.FileDataNascita, FileComuneNascita = d.FileComuneNascita, FileNascitaOriginaleComune = d.FileNascitaOriginaleComune, FileNascitaOriginaleAtto = d.FileNascitaOriginaleAtto, FileNascitaOriginaleParte = d.FileNascitaOriginaleParte, FileNascitaOriginaleSerie = d.FileNascitaOriginaleSerie, FileNascitaOriginaleVolume = d.FileNascitaOriginaleVolume, FileNascitaOriginaleAnno = d.FileNascitaOriginaleAnno, FileStatoCivile = d.FileStatoCivile, FileComuneProvenienza = d.FileComuneProvenienza, FileData = d.FileData, File = d.File, IDFascicolo = d.IDFascicolo, ConservazioneStatus = d.ConservazioneStatus, ConservazioneTokenId = d.ConservazioneTokenId };
	}
}

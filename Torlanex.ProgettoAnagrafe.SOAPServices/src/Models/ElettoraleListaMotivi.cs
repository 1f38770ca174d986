/*
 * Carries a citizen's entry on a section list, with cancellation and enrolment reasons and minute
 * ids, as an XML-serializable SOAP type. Two implicit operators copy all nine properties to and
 * from ElettoraleListaMotiviDTO. Converting to the DTO keeps null as null. Converting from a null
 * DTO gives an empty instance whose ints are 0.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeMotivi;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

/// <summary>
/// XmlElement Order fixes the element sequence. Once any member has an Order, XmlSerializer needs
/// one on every serialized member. A new property needs the next Order (9 here) and a line in both
/// operators.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ElettoraleListaMotivi:IData{
	[XmlElement(Order = 0)]
	public int IDCittadino {get;set;}
	[XmlElement(Order = 1)]
	public int IDListaSezionale {get;set;}
	[XmlElement(Order = 2)]
	public int CancellazioneIDVerbale {get;set;}
	[XmlElement(Order = 3)]
	public string CancellazioneMotivo {get;set;}
	[XmlElement(Order = 4)]
	public string IscrizioneMotivo {get;set;}
	[XmlElement(Order = 5)]
	public int IscrizioneIDVerbale {get;set;}
	[XmlElement(Order = 6)]
	public int Fascicolo {get;set;}
	[XmlElement(Order = 7)]
	public int FascicoloPrecedente {get;set;}
	[XmlElement(Order = 8)]
	public int IDFascicolo {get;set;}
	
	public static implicit operator ElettoraleListaMotiviDTO(ElettoraleListaMotivi d){
		return d == null ? null! : new ElettoraleListaMotiviDTO{IDCittadino = d.IDCittadino, IDListaSezionale = d.IDListaSezionale, CancellazioneIDVerbale = d.CancellazioneIDVerbale, CancellazioneMotivo = d.CancellazioneMotivo, IscrizioneMotivo = d.IscrizioneMotivo, IscrizioneIDVerbale = d.IscrizioneIDVerbale, Fascicolo = d.Fascicolo, FascicoloPrecedente = d.FascicoloPrecedente, IDFascicolo = d.IDFascicolo };
	}
	
	public static implicit operator ElettoraleListaMotivi(ElettoraleListaMotiviDTO d){
		// Both motive strings fall back to empty when the DTO holds null. A DTO with null motives
		// therefore comes back from a round trip with empty strings, not null.
		return d == null ? new ElettoraleListaMotivi() : new ElettoraleListaMotivi{IDCittadino = d.IDCittadino, IDListaSezionale = d.IDListaSezionale, CancellazioneIDVerbale = d.CancellazioneIDVerbale, CancellazioneMotivo = d.CancellazioneMotivo??"", IscrizioneMotivo = d.IscrizioneMotivo??"", IscrizioneIDVerbale = d.IscrizioneIDVerbale, Fascicolo = d.Fascicolo, FascicoloPrecedente = d.FascicoloPrecedente, IDFascicolo = d.IDFascicolo };
	}
}

/*
 * Groups the XML-serialized SOAP types for documents and protocol registration, each paired with
 * implicit operators to and from a DTO. Every operator converting to a DTO returns null for null
 * input. Documento, StatusCheckProtocollo and StatusProtocollo also return null when ID or
 * CodStato is 0. Every operator converting from a DTO returns a new default instance for null
 * input, so a round trip can turn null into an empty object. DocumentoOptions converts its list of
 * Parameter entry by entry through the Parameter operators. ChiaveAlbo alone uses a separate XML
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// ChiaveAlbo serializes under its own namespace, distinct from every other type here, and does
    /// not implement IData.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://generated.albo.soap.update.comuneweb.progettoente.it/alboTypes")]
    public class ChiaveAlbo
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int anno { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public int numero { get; set; }

		/// <summary>
		/// DataType date writes only the calendar part of the value, so any time of day held in
		/// data is dropped when serialized.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 2, DataType = "date")]

		public DateTime data { get; set; }

		/// <summary>
		/// A null ChiaveAlbo gives null. Otherwise anno, numero and data are copied unchanged.
		/// </summary>
		public static implicit operator ChiaveAlboDTO(ChiaveAlbo d)
		{
			if (d == null) return null;
			return new ChiaveAlboDTO()
			{
				anno = d.anno,
				numero = d.numero,
				data = d.data,
			};
		}

		/// <summary>
		/// A null DTO yields anno and numero 0 and data DateTime.MinValue instead of null.
		/// </summary>
		public static implicit operator ChiaveAlbo(ChiaveAlboDTO d)
		{
			if (d == null) return new ChiaveAlbo();
			return new ChiaveAlbo()
			{
				anno = d.anno,
				numero = d.numero,
				data = d.data,
			};
		}
	}

    /// <summary>
    /// Both DateTime fields are non-nullable, so an unset Data or ProtocolloData travels as
    /// DateTime.MinValue and not as an absent element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DatiProtocollazione : IData
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int IDDocumento { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public DateTime Data { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public int ProtocolloNr { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public DateTime ProtocolloData { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public string UO { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public string Funzionario { get; set; }

		/// <summary>
		/// A null source gives null. No field is checked, so a record with IDDocumento 0 still
		/// produces a DTO, unlike Documento.
		/// </summary>
		public static implicit operator DatiProtocollazioneDTO(DatiProtocollazione d)
		{
			if (d == null) return null;
			return new DatiProtocollazioneDTO()
			{
				IDDocumento = d.IDDocumento,
				Data = d.Data,
				ProtocolloNr = d.ProtocolloNr,
				ProtocolloData = d.ProtocolloData,
				UO = d.UO,
				Funzionario = d.Funzionario,
			};
		}

		/// <summary>
		/// A null DTO gives a DatiProtocollazione with zero numbers, DateTime.MinValue dates and
		/// null UO and Funzionario.
		/// </summary>
		public static implicit operator DatiProtocollazione(DatiProtocollazioneDTO d)
		{
			if (d == null) return new DatiProtocollazione();
			return new DatiProtocollazione()
			{
				IDDocumento = d.IDDocumento,
				Data = d.Data,
				ProtocolloNr = d.ProtocolloNr,
				ProtocolloData = d.ProtocolloData,
				UO = d.UO,
				Funzionario = d.Funzionario,
			};
		}
	}

    /// <summary>
    /// Image is an object array written through an XmlArray wrapper element, unlike the
    /// base64Binary byte array of DocumentoLibero. The 24 elements follow Order 0 to 23.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Documento : IData
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int ID { get; set; }

		[System.Xml.Serialization.XmlArray(Order = 1)]

		public object[] Image { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public DateTime Data { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public TipoDocumento Tipo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public int IDTipo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public FasePratiche Fase { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 6)]

		public string PraticheCertificazioneCodice { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 7)]

		public int CertificatoCodice { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 8)]

		public int NrCopie { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 9)]

		public bool FirmatoDigitalmente { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 10)]

		public bool Anteprima { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 11)]

		public bool Stampa { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 12)]

		public bool Annullata { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 13)]

		public string Query { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 14)]

		public int IDEnteEsterno { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 15)]

		public EMailStatus EMail { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 16)]

		public string EMailDestinatari { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 17)]

		public DateTime EMailInvioData { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 18)]

		public EmailTipo EMailTipo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 19)]

		public DocumentoOptions Options { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 20)]

		public string Utente { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 21)]

		public string Postazione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 22)]

		public TipoModulo Modulo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 23)]

		public bool Scartato { get; set; }

		/// <summary>
		/// An ID of 0 counts as no document. Both null and a Documento with ID 0 convert to null,
		/// and a DTO is built only for a non-zero ID. For example, new Documento() maps to null,
		/// while the same object with ID 5 yields a full DTO.
		/// </summary>
		public static implicit operator DocumentoDTO(Documento d)
		{
			if (d == null || d.ID == 0) return null;
			return new DocumentoDTO()
			{
				ID = d.ID,
				Image = d.Image,
				Data = d.Data,
				Tipo = d.Tipo,
				IDTipo = d.IDTipo,
				Fase = d.Fase,
				PraticheCertificazioneCodice = d.PraticheCertificazioneCodice,
				CertificatoCodice = d.CertificatoCodice,
				NrCopie = d.NrCopie,
				FirmatoDigitalmente = d.FirmatoDigitalmente,
				Anteprima = d.Anteprima,
				Stampa = d.Stampa,
				Annullata = d.Annullata,
				Query = d.Query,
				IDEnteEsterno = d.IDEnteEsterno,
				EMail = d.EMail,
				EMailDestinatari = d.EMailDestinatari,
				EMailInvioData = d.EMailInvioData,
				EMailTipo = d.EMailTipo,
				Options = d.Options,
				Utente = d.Utente,
				Postazione = d.Postazione,
				Modulo = d.Modulo,
				Scartato = d.Scartato,
			};
		}

		/// <summary>
		/// A null DTO yields an empty Documento with ID 0. Converting that back to a DTO gives null
		/// again, so null survives a round trip in either direction.
		/// </summary>
		public static implicit operator Documento(DocumentoDTO d)
		{
			if (d == null) return new Documento();
			return new Documento()
			{
				ID = d.ID,
				Image = (object[])d.Image,
				Data = d.Data,
				Tipo = d.Tipo,
				IDTipo = d.IDTipo,
				Fase = d.Fase,
				PraticheCertificazioneCodice = d.PraticheCertificazioneCodice,
				CertificatoCodice = d.CertificatoCodice,
				NrCopie = d.NrCopie,
				FirmatoDigitalmente = d.FirmatoDigitalmente,
				Anteprima = d.Anteprima,
				Stampa = d.Stampa,
				Annullata = d.Annullata,
				Query = d.Query,
				IDEnteEsterno = d.IDEnteEsterno,
				EMail = d.EMail,
				EMailDestinatari = d.EMailDestinatari,
				EMailInvioData = d.EMailInvioData,
				EMailTipo = d.EMailTipo,
				Options = d.Options,
				Utente = d.Utente,
				Postazione = d.Postazione,
				Modulo = d.Modulo,
				Scartato = d.Scartato,
			};
		}
	}

    /// <summary>
    /// DocumentoLibero does not implement IData. DataType base64Binary writes Image as a single
    /// base64 text element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DocumentoLibero
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public TipoModulo Modulo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1, DataType = "base64Binary")]

		public byte[] Image { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public bool AnteprimaVisualizzata { get; set; }

		/// <summary>
		/// A null source gives null. Modulo, Image and AnteprimaVisualizzata are assigned across
		/// unchanged.
		/// </summary>
		public static implicit operator DocumentoLiberoDTO(DocumentoLibero d)
		{
			if (d == null) return null;
			return new DocumentoLiberoDTO()
			{
				Modulo = d.Modulo,
				Image = d.Image,
				AnteprimaVisualizzata = d.AnteprimaVisualizzata,
			};
		}

		/// <summary>
		/// A null DTO gives a DocumentoLibero with a null Image and AnteprimaVisualizzata false.
		/// </summary>
		public static implicit operator DocumentoLibero(DocumentoLiberoDTO d)
		{
			if (d == null) return new DocumentoLibero();
			return new DocumentoLibero()
			{
				Modulo = d.Modulo,
				Image = d.Image,
				AnteprimaVisualizzata = d.AnteprimaVisualizzata,
			};
		}
	}

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DocumentoOptions
	{

		/// <summary>
		/// parametri is written as an XmlArray wrapper. A null list is passed through as null by
		/// both operators instead of becoming an empty list.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Order = 0)]

		public List<Parameter> parametri { get; set; }


		/// <summary>
		/// Each entry goes through the Parameter-to-ParameterDTO operator, so a null entry becomes
		/// a null ParameterDTO while the list keeps its length and order.
		/// </summary>
		public static implicit operator DocumentoOptionsDTO(DocumentoOptions d)
		{
			if (d == null) return null;
			return new DocumentoOptionsDTO()
			{
				parametri = d.parametri?.Select(x => (ParameterDTO)x).ToList()
			};
		}

		/// <summary>
		/// Each DTO entry goes through the reverse operator, which turns a null ParameterDTO into
		/// an empty Parameter. A list such as [p, null] therefore comes back as [p, new
		/// Parameter()].
		/// </summary>
		public static implicit operator DocumentoOptions(DocumentoOptionsDTO d)
		{
			if (d == null) return new DocumentoOptions();
			return new DocumentoOptions()
			{
				parametri = d.parametri?.Select(x => (Parameter)x).ToList()
			};
		}
	}

    /// <summary>
    /// Valore is declared as object, so the runtime type of the stored value decides how it is
    /// written. The two ServiceKnownType attributes list string and int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string))]
	[System.ServiceModel.ServiceKnownTypeAttribute(typeof(int))]
	public class Parameter
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public string Nome { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public object Valore { get; set; }

		/// <summary>
		/// A null Parameter gives null. Nome and Valore are copied, with Valore passed as the same
		/// object.
		/// </summary>
		public static implicit operator ParameterDTO(Parameter d)
		{
			if (d == null) return null;
			return new ParameterDTO()
			{
				Nome = d.Nome,
				Valore = d.Valore,
			};
		}

		/// <summary>
		/// A null DTO gives a Parameter with null Nome and Valore.
		/// </summary>
		public static implicit operator Parameter(ParameterDTO d)
		{
			if (d == null) return new Parameter();
			return new Parameter()
			{
				Nome = d.Nome,
				Valore = d.Valore,
			};
		}
	}

    /// <summary>
    /// StatusCheckProtocollo does not implement IData. CodStato is a short, and 0 is the value the
    /// to-DTO operator treats as no status.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class StatusCheckProtocollo
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public short CodStato { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public string Descizione { get; set; }

		/// <summary>
		/// CodStato 0 is treated as no status and gives null. For example, a default instance
		/// converts to null, while CodStato 1 with any Descizione yields a DTO.
		/// </summary>
		public static implicit operator StatusCheckProtocolloDTO(StatusCheckProtocollo d)
		{
			if (d == null || d.CodStato == 0) return null;
			return new StatusCheckProtocolloDTO()
			{
				CodStato = d.CodStato,
				Descizione = d.Descizione,
			};
		}

		/// <summary>
		/// A null DTO gives CodStato 0 and null Descizione, which the opposite operator turns back
		/// into null.
		/// </summary>
		public static implicit operator StatusCheckProtocollo(StatusCheckProtocolloDTO d)
		{
			if (d == null) return new StatusCheckProtocollo();
			return new StatusCheckProtocollo()
			{
				CodStato = d.CodStato,
				Descizione = d.Descizione,
			};
		}
	}

    /// <summary>
    /// StatusProtocollo does not implement IData. Anno is a short and Numero a long, both copied
    /// without range checks.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class StatusProtocollo
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public short CodStato { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public string DescrStato { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public short Anno { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public long Numero { get; set; }

		/// <summary>
		/// Only CodStato is tested. CodStato 0 gives null even when Anno and Numero hold values, so
		/// those are dropped.
		/// </summary>
		public static implicit operator StatusProtocolloDTO(StatusProtocollo d)
		{
			if (d == null || d.CodStato == 0) return null;
			return new StatusProtocolloDTO()
			{
				CodStato = d.CodStato,
				DescrStato = d.DescrStato,
				Anno = d.Anno,
				Numero = d.Numero,
			};
		}

		/// <summary>
		/// A null DTO gives all numeric fields 0 and a null DescrStato, which converts back to null
		/// because CodStato is 0.
		/// </summary>
		public static implicit operator StatusProtocollo(StatusProtocolloDTO d)
		{
			if (d == null) return new StatusProtocollo();
			return new StatusProtocollo()
			{
				CodStato = d.CodStato,
				DescrStato = d.DescrStato,
				Anno = d.Anno,
				Numero = d.Numero,
			};
		}
	}
}

/*
 * Holds a registry record's update, cancellation and enrolment details, plus two integer ids, for
 * the SOAP layer. It is a plain property bag with no logic and no conversions. XmlSerializer
 * writes each property as an element in the type's namespace, in the sequence fixed by the Order
 * values 0 to 22. Value-typed members cannot be absent after deserialization: an unsent DateTime
 * stays DateTime.MinValue and an unsent int stays 0, so consumers cannot tell an empty value from
 * a default one. Implementing IData lets the record travel wherever that interface is accepted.
 */
using System;
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
  [XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
  public class ComposizioneAnagrafe : IData {
    private DateTime aggiornamentoDataPerfezionamentoField;
    /// <summary>
    /// Order values must stay unique. Once any member sets Order, XmlSerializer requires it on
    /// every serialized member, so a new property needs its own Order. Renumbering changes the
    /// element sequence on the wire.
    /// </summary>
    [XmlElement(Order = 0)]
    public DateTime AggiornamentoDataPerfezionamento {
      get { return aggiornamentoDataPerfezionamentoField; }
      set { aggiornamentoDataPerfezionamentoField = value; }
    }

    /// <summary>
    /// XmlSerializer writes enum-typed members as the enum member name, so renaming a member of
    /// TipoAggiornamentoMotivo changes the XML value exchanged.
    /// </summary>
    private Common.Models.Base.TipoAggiornamentoMotivo aggiornamentoMotivoField;
    [XmlElement(Order = 1)]
    public Common.Models.Base.TipoAggiornamentoMotivo AggiornamentoMotivo {
      get { return aggiornamentoMotivoField; }
      set { aggiornamentoMotivoField = value; }
    }

    private DateTime aggiornamentoDataField;
    [XmlElement(Order = 2)]
    public DateTime AggiornamentoData {
      get { return aggiornamentoDataField; }
      set { aggiornamentoDataField = value; }
    }

    private global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIniziativaAggiornamento aggiornamentoIniziativaField;
    [XmlElement(Order = 3)]
    public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIniziativaAggiornamento AggiornamentoIniziativa {
      get { return aggiornamentoIniziativaField; }
      set { aggiornamentoIniziativaField = value; }
    }

    /// <summary>
    /// As a non-nullable DateTime, this is serialized as DateTime.MinValue when unset rather than
    /// left out.
    /// </summary>
    private DateTime dataArrivoCircoscrizioneField;
    [XmlElement(Order = 4)]
    public DateTime DataArrivoCircoscrizione {
      get { return dataArrivoCircoscrizioneField; }
      set { dataArrivoCircoscrizioneField = value; }
    }

    private int annoEspatrioField;
    [XmlElement(Order = 5)]
    public int AnnoEspatrio {
      get { return annoEspatrioField; }
      set { annoEspatrioField = value; }
    }

    private int iDComuneProvenienzaField;
    [XmlElement(Order = 6)]
    public int IDComuneProvenienza {
      get { return iDComuneProvenienzaField; }
      set { iDComuneProvenienzaField = value; }
    }

    private Common.Models.Base.TipoComuneIscrizione tipologiaComuneIscrizioneField;
    [XmlElement(Order = 7)]
    public Common.Models.Base.TipoComuneIscrizione TipologiaComuneIscrizione {
      get { return tipologiaComuneIscrizioneField; }
      set { tipologiaComuneIscrizioneField = value; }
    }

    private int iscrizioneAnnoField;
    [XmlElement(Order = 8)]
    public int IscrizioneAnno {
      get { return iscrizioneAnnoField; }
      set { iscrizioneAnnoField = value; }
    }

    /// <summary>
    /// NrIndividuale and NrIndividualeFormattato (Order 10) are set independently. Nothing here
    /// derives the formatted string from the number, so callers must keep the two consistent.
    /// </summary>
    private int nrIndividualeField;
    [XmlElement(Order = 9)]
    public int NrIndividuale {
      get { return nrIndividualeField; }
      set { nrIndividualeField = value; }
    }

    private string nrIndividualeFormattatoField;
    [XmlElement(Order = 10)]
    public string NrIndividualeFormattato {
      get { return nrIndividualeFormattatoField; }
      set { nrIndividualeFormattatoField = value; }
    }

    /// <summary>
    /// Orders 11 to 15 group the cancellation details: completion date, protocol, initiative,
    /// reason and date.
    /// </summary>
    private DateTime cancellazioneDataPerfezionamentoField;
    [XmlElement(Order = 11)]
    public DateTime CancellazioneDataPerfezionamento {
      get { return cancellazioneDataPerfezionamentoField; }
      set { cancellazioneDataPerfezionamentoField = value; }
    }

    /// <summary>
    /// String members are null by default, and XmlSerializer omits a null element instead of
    /// writing an empty one.
    /// </summary>
    private string cancellazioneProtocolloField;
    [XmlElement(Order = 12)]
    public string CancellazioneProtocollo {
      get { return cancellazioneProtocolloField; }
      set { cancellazioneProtocolloField = value; }
    }

    private Common.Models.Base.TipoCancellazioneIniziativaAIRE cancellazioneIniziativaField;
    [XmlElement(Order = 13)]
    public Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa {
      get { return cancellazioneIniziativaField; }
      set { cancellazioneIniziativaField = value; }
    }

    private Common.Models.Base.TipoCancellazioneCittadinoAIRE cancellazioneMotivoField;
    [XmlElement(Order = 14)]
    public Common.Models.Base.TipoCancellazioneCittadinoAIRE CancellazioneMotivo {
      get { return cancellazioneMotivoField; }
      set { cancellazioneMotivoField = value; }
    }

    private DateTime cancellazioneDataField;
    [XmlElement(Order = 15)]
    public DateTime CancellazioneData {
      get { return cancellazioneDataField; }
      set { cancellazioneDataField = value; }
    }

    /// <summary>
    /// The enrolment details sit at Orders 16 to 19 and 22, with IscrizioneAnno at 8.
    /// IscrizioneData comes last, after the two ids, so its element closes the record.
    /// </summary>
    private DateTime iscrizioneDataPerfezionamentoField;
    [XmlElement(Order = 16)]
    public DateTime IscrizioneDataPerfezionamento {
      get { return iscrizioneDataPerfezionamentoField; }
      set { iscrizioneDataPerfezionamentoField = value; }
    }

    private string iscrizioneProtocolloField;
    [XmlElement(Order = 17)]
    public string IscrizioneProtocollo {
      get { return iscrizioneProtocolloField; }
      set { iscrizioneProtocolloField = value; }
    }

    private global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIniziativaIscrizione iscrizioneIniziativaField;
    [XmlElement(Order = 18)]
    public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIniziativaIscrizione IscrizioneIniziativa {
      get { return iscrizioneIniziativaField; }
      set { iscrizioneIniziativaField = value; }
    }

    private global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIscrizioneMotivo iscrizioneMotivoField;
    [XmlElement(Order = 19)]
    public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoIscrizioneMotivo IscrizioneMotivo {
      get { return iscrizioneMotivoField; }
      set { iscrizioneMotivoField = value; }
    }

    /// <summary>
    /// Both ids default to 0 when not set, and 0 is serialized like any real id, so a receiver sees
    /// 0 rather than a missing element.
    /// </summary>
    private int iDNucleoField;
    [XmlElement(Order = 20)]
    public int IDNucleo {
      get { return iDNucleoField; }
      set { iDNucleoField = value; }
    }

    private int iDCittadinoField;
    [XmlElement(Order = 21)]
    public int IDCittadino {
      get { return iDCittadinoField; }
      set { iDCittadinoField = value; }
    }

    private DateTime iscrizioneDataField;
    [XmlElement(Order = 22)]
    public DateTime IscrizioneData {
      get { return iscrizioneDataField; }
      set { iscrizioneDataField = value; }
    }
  }
}

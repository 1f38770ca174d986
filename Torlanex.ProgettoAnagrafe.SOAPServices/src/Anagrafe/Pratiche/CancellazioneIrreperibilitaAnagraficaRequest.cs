/*
 * Describes the SOAP message for a CancellazioneIrreperibilitaAnagrafica call. LogonInfo travels
 * in the SOAP header. The other 26 fields go into the body inside a single wrapper element, in the
 * sequence set by their Order values 0 through 25. The fields fall into a fixed part, four
 * parallel Nucleo groups of four fields each, and a closing block of fields. The class only
 * carries data: the full constructor copies each argument into its field without checking it, and
 * whatever receives the message must do all validation.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.Data;
using System.ServiceModel;

using CommonServiceModels;

/// <summary>
/// IsWrapped = true puts every body member inside one element named by WrapperName in
/// WrapperNamespace, so renaming the class does not change the XML, but changing WrapperName or
/// WrapperNamespace does, and the peer must then agree.
/// </summary>
[MessageContractAttribute(WrapperName = "CancellazioneIrreperibilitaAnagrafica", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CancellazioneIrreperibilitaAnagraficaRequest
{
    /// <summary>
    /// MessageHeaderAttribute sends LogonInfo in the SOAP header instead of the body, so it takes
    /// no Order value and sits outside the 0–25 body sequence.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Order fixes the element sequence in the body, not the declaration order; IDIstruttoria is
    /// first at 0, and as an int it goes out as 0 whenever it was never assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDIstruttoria;

    /// <summary>
    /// DataPratica and Decorrenza are DateTime value types, so they cannot be null; when left unset
    /// they are sent as DateTime.MinValue rather than left out.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime DataPratica;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public System.DateTime Decorrenza;

    /// <summary>
    /// Annotazioni is a reference-typed string and stays null unless assigned, unlike the int, bool
    /// and DateTime fields around it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public string Annotazioni;

    /// <summary>
    /// Nucleo1 starts a group of four fields: a DataSet, a string, and two ints at Order 4 to 7.
    /// The same group shape repeats for Nucleo2 at 8–11, Nucleo3 at 12–15 and Nucleo4 at 16–19.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public System.Data.DataSet Nucleo1PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
    public string Nucleo1VecchioIndirizzo;

    /// <summary>
    /// The two CittadinoIS ints of each group are plain values with no link to the DataSet in the
    /// shown code; an unset one is sent as 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
    public int Nucleo1CittadinoISOriginale;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
    public int Nucleo1CittadinoISRimanente;

    /// <summary>
    /// Nucleo2 begins at Order 8, exactly four positions after Nucleo1 began at 4; this step of
    /// four holds for every group up to Nucleo4.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
    public System.Data.DataSet Nucleo2PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
    public string Nucleo2VecchioIndirizzo;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
    public int Nucleo2CittadinoISOriginale;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
    public int Nucleo2CittadinoISRimanente;

    /// <summary>
    /// Nucleo3PraticaDettagli may be null like the other DataSet fields when a caller has fewer
    /// groups to send; nothing here requires all four groups to be filled.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
    public System.Data.DataSet Nucleo3PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
    public string Nucleo3VecchioIndirizzo;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
    public int Nucleo3CittadinoISOriginale;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
    public int Nucleo3CittadinoISRimanente;

    /// <summary>
    /// Nucleo4 is the last group, ending at Order 19; any field added after it needs an Order value
    /// that keeps the intended position on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
    public System.Data.DataSet Nucleo4PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
    public string Nucleo4VecchioIndirizzo;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
    public int Nucleo4CittadinoISOriginale;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
    public int Nucleo4CittadinoISRimanente;

    /// <summary>
    /// NuovoIndirizzo is a single string for the whole message, placed after all four Nucleo groups
    /// at Order 20.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
    public string NuovoIndirizzo;

    /// <summary>
    /// DatiAPR4 is a separate type, so its serialized shape depends on how that type is declared,
    /// not on this class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 21)]
    public DatiAPR4 APR4;

    /// <summary>
    /// AIRE is a bool and goes out as false when never assigned, so the message cannot tell "not
    /// set" from false.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 22)]
    public bool AIRE;

    /// <summary>
    /// IDNucleoOriginale and IDNucleoEsistente are ints at Order 23 and 24; both default to 0 when
    /// the parameterless constructor is used.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 23)]
    public int IDNucleoOriginale;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 24)]
    public int IDNucleoEsistente;

    /// <summary>
    /// TipoCancellazione is the last body member at Order 25; it shares its name with its type, so
    /// inside this class the bare name refers to the field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 25)]
    public TipoCancellazione TipoCancellazione;

    /// <summary>
    /// The parameterless constructor leaves references null, ints at 0, DateTimes at
    /// DateTime.MinValue and AIRE false, so a caller can fill fields one by one after creating the
    /// object.
    /// </summary>
    public CancellazioneIrreperibilitaAnagraficaRequest()
    {
    }

    /// <summary>
    /// Parameters follow the wire sequence, with the header first and then body Orders 0 to 25, so
    /// a call reads in the same order as the XML it produces.
    /// </summary>
    public CancellazioneIrreperibilitaAnagraficaRequest(LogonInfo LogonInfo, int IDIstruttoria, System.DateTime DataPratica, System.DateTime Decorrenza, string Annotazioni, System.Data.DataSet Nucleo1PraticaDettagli, string Nucleo1VecchioIndirizzo, int Nucleo1CittadinoISOriginale, int Nucleo1CittadinoISRimanente, System.Data.DataSet Nucleo2PraticaDettagli, string Nucleo2VecchioIndirizzo, int Nucleo2CittadinoISOriginale, int Nucleo2CittadinoISRimanente, System.Data.DataSet Nucleo3PraticaDettagli, string Nucleo3VecchioIndirizzo, int Nucleo3CittadinoISOriginale, int Nucleo3CittadinoISRimanente, System.Data.DataSet Nucleo4PraticaDettagli, string Nucleo4VecchioIndirizzo, int Nucleo4CittadinoISOriginale, int Nucleo4CittadinoISRimanente, string NuovoIndirizzo, DatiAPR4 APR4, bool AIRE, int IDNucleoOriginale, int IDNucleoEsistente, TipoCancellazione TipoCancellazione)
    {
        // this. is required on each line because every parameter has exactly the name of its field
        // and would otherwise shadow it; the DataSet and other reference arguments are stored as
        // references, not copied.
        this.LogonInfo = LogonInfo;
        this.IDIstruttoria = IDIstruttoria;
        this.DataPratica = DataPratica;
        this.Decorrenza = Decorrenza;
        this.Annotazioni = Annotazioni;
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo1VecchioIndirizzo = Nucleo1VecchioIndirizzo;
        this.Nucleo1CittadinoISOriginale = Nucleo1CittadinoISOriginale;
        this.Nucleo1CittadinoISRimanente = Nucleo1CittadinoISRimanente;
        this.Nucleo2PraticaDettagli = Nucleo2PraticaDettagli;
        this.Nucleo2VecchioIndirizzo = Nucleo2VecchioIndirizzo;
        this.Nucleo2CittadinoISOriginale = Nucleo2CittadinoISOriginale;
        this.Nucleo2CittadinoISRimanente = Nucleo2CittadinoISRimanente;
        this.Nucleo3PraticaDettagli = Nucleo3PraticaDettagli;
        this.Nucleo3VecchioIndirizzo = Nucleo3VecchioIndirizzo;
        this.Nucleo3CittadinoISOriginale = Nucleo3CittadinoISOriginale;
        this.Nucleo3CittadinoISRimanente = Nucleo3CittadinoISRimanente;
        this.Nucleo4PraticaDettagli = Nucleo4PraticaDettagli;
        this.Nucleo4VecchioIndirizzo = Nucleo4VecchioIndirizzo;
        this.Nucleo4CittadinoISOriginale = Nucleo4CittadinoISOriginale;
        this.Nucleo4CittadinoISRimanente = Nucleo4CittadinoISRimanente;
        this.NuovoIndirizzo = NuovoIndirizzo;
        this.APR4 = APR4;
        this.AIRE = AIRE;
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
        this.TipoCancellazione = TipoCancellazione;
    }
}

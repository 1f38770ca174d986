/*
 * Describes the SOAP message for an IscrizioneNuovaIstruttoria call. LogonInfo is in the header,
 * and 19 body fields at Order 0 to 18 sit inside one wrapper element. The body opens with a
 * DatiAvvioProcedimento, dates, note and subject fields, and then carries the same declarant,
 * details, APR4, type and address fields as IscrizioneRequest. It ends with IDListaCensuaria. The
 * class holds data only, and the full constructor copies each argument without checks.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.ServiceModel;

using CommonServiceModels;

/// <summary>
/// IsWrapped = true groups the body under an IscrizioneNuovaIstruttoria element in the given
/// namespace.
/// </summary>
[MessageContractAttribute(WrapperName = "IscrizioneNuovaIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneNuovaIstruttoriaRequest
{

    /// <summary>
    /// LogonInfo goes in the SOAP header, so it takes no body Order value.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Procedimento at Order 0 is a reference type and stays null if not assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiAvvioProcedimento Procedimento;

    /// <summary>
    /// DataInizio and the other DateTime fields cannot be null and are sent as DateTime.MinValue
    /// when never set.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime DataInizio;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public string Note;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public System.DateTime DataComunicazione;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public string Soggetto;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
    public System.DateTime DataPratica;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
    public System.DateTime Decorrenza;

    /// <summary>
    /// DichiaranteCittadino and DichiaranteComuneNascita are ints that go out as 0 when unset; the
    /// name strings next to them stay null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
    public int DichiaranteCittadino;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
    public string DichiaranteCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
    public string DichiaranteNome;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
    public int DichiaranteComuneNascita;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
    public System.DateTime DichiaranteDataNascita;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
    public string Annotazioni;

    /// <summary>
    /// PraticaDettagli carries a whole DataSet in the body and may be null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
    public System.Data.DataSet PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
    public DatiAPR4 APR4;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
    public TipoPraticaIscrizione TipoPraticaIscrizione;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
    public string DichiaranteModalitaRiconoscimento;

    /// <summary>
    /// Indirizzo is at Order 17 here, directly after DichiaranteModalitaRiconoscimento, because
    /// this message has no ForzaNumero or ForzaData.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
    public DatiIndirizzo Indirizzo;

    /// <summary>
    /// IDListaCensuaria closes the body at Order 18 and defaults to 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
    public int IDListaCensuaria;

    /// <summary>
    /// Leaves all fields at their defaults: references null, ints 0 and DateTimes
    /// DateTime.MinValue.
    /// </summary>
    public IscrizioneNuovaIstruttoriaRequest()
    {
    }

    /// <summary>
    /// Parameters follow the wire order, with the header first and then Orders 0 to 18.
    /// </summary>
    public IscrizioneNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, System.DateTime DataPratica, System.DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, System.DateTime DichiaranteDataNascita, string Annotazioni, System.Data.DataSet PraticaDettagli, DatiAPR4 APR4, TipoPraticaIscrizione TipoPraticaIscrizione, string DichiaranteModalitaRiconoscimento, DatiIndirizzo Indirizzo, int IDListaCensuaria)
    {
        // this. distinguishes each field from the parameter with the same name; object arguments
        // are stored by reference.
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Decorrenza = Decorrenza;
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteNome = DichiaranteNome;
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.Annotazioni = Annotazioni;
        this.PraticaDettagli = PraticaDettagli;
        this.APR4 = APR4;
        this.TipoPraticaIscrizione = TipoPraticaIscrizione;
        this.DichiaranteModalitaRiconoscimento = DichiaranteModalitaRiconoscimento;
        this.Indirizzo = Indirizzo;
        this.IDListaCensuaria = IDListaCensuaria;
    }
}

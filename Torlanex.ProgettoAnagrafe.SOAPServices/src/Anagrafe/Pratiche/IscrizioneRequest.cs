/*
 * Describes the SOAP message for an Iscrizione call, with LogonInfo in the header and 14 body
 * fields at Order 0 to 13 in one wrapper element. Instead of a DatiAvvioProcedimento, it
 * identifies the procedure by the int IDIstruttoria. It leaves out the DataInizio, Note,
 * DataComunicazione, Soggetto and IDListaCensuaria fields found in
 * IscrizioneNuovaIstruttoriaRequest. The declarant, details, APR4, type and address fields keep
 * the same relative order as there, shifted to lower Order values.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.ServiceModel;

using CommonServiceModels;

[MessageContractAttribute(WrapperName = "Iscrizione", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneRequest
{

    /// <summary>
    /// The header placement keeps LogonInfo out of the numbered body sequence.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// IDIstruttoria is an int, so a missing value goes out as 0, not as an absent element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDIstruttoria;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public System.DateTime DataPratica;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public System.DateTime Decorrenza;

    /// <summary>
    /// The Dichiarante fields run from Order 3 to 7. The ints and the DateTime default to 0 and
    /// DateTime.MinValue, while the strings default to null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public int DichiaranteCittadino;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public string DichiaranteCognome;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
    public string DichiaranteNome;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
    public int DichiaranteComuneNascita;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
    public System.DateTime DichiaranteDataNascita;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
    public string Annotazioni;

    /// <summary>
    /// PraticaDettagli is a DataSet at Order 9 and may be null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
    public System.Data.DataSet PraticaDettagli;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
    public DatiAPR4 APR4;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
    public TipoPraticaIscrizione TipoPraticaIscrizione;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
    public string DichiaranteModalitaRiconoscimento;

    /// <summary>
    /// Indirizzo is the last body member at Order 13.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
    public DatiIndirizzo Indirizzo;

    /// <summary>
    /// Leaves every field at its default value for later assignment.
    /// </summary>
    public IscrizioneRequest()
    {
    }

    /// <summary>
    /// Parameters follow the wire order, with the header first and then Orders 0 to 13.
    /// </summary>
    public IscrizioneRequest(LogonInfo LogonInfo, int IDIstruttoria, System.DateTime DataPratica, System.DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, System.DateTime DichiaranteDataNascita, string Annotazioni, System.Data.DataSet PraticaDettagli, DatiAPR4 APR4, TipoPraticaIscrizione TipoPraticaIscrizione, string DichiaranteModalitaRiconoscimento, DatiIndirizzo Indirizzo)
    {
        // this. is needed because each parameter shadows the field of the same name; references
        // are stored, not copied.
        this.LogonInfo = LogonInfo;
        this.IDIstruttoria = IDIstruttoria;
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
    }
}

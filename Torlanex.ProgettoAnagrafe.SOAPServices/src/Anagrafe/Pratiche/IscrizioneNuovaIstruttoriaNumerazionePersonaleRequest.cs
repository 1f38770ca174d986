/*
 * Describes the SOAP message for an IscrizioneNuovaIstruttoriaNumerazionePersonale call, with
 * LogonInfo in the header and 21 body fields at Order 0 to 20 inside one wrapper element. Its body
 * matches IscrizioneNuovaIstruttoriaRequest field for field up to
 * DichiaranteModalitaRiconoscimento. It then inserts ForzaNumero and ForzaData at Order 17 and 18,
 * which moves Indirizzo and IDListaCensuaria to 19 and 20. Because of that shift, the two messages
 * cannot be read with each other's layout. The full constructor copies each argument unchanged
 * into its field.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.ServiceModel;

using CommonServiceModels;

/// <summary>
/// The wrapper element name comes from WrapperName, not from the class name; both request and reply
/// wrappers must match what the peer expects.
/// </summary>
[MessageContractAttribute(WrapperName = "IscrizioneNuovaIstruttoriaNumerazionePersonale", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneNuovaIstruttoriaNumerazionePersonaleRequest
{
    /// <summary>
    /// LogonInfo travels as a SOAP header and is not part of the numbered body sequence.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Unlike IscrizioneRequest, which starts from an IDIstruttoria int, this message starts from a
    /// DatiAvvioProcedimento object at Order 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DatiAvvioProcedimento Procedimento;

    /// <summary>
    /// DataInizio, DataComunicazione, DataPratica, Decorrenza and DichiaranteDataNascita are all
    /// DateTime values and go out as DateTime.MinValue when never set.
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
    /// The Dichiarante fields at Order 7 to 11 are sent as separate values. DichiaranteCittadino
    /// and DichiaranteComuneNascita are ints and default to 0, while the name strings default to
    /// null.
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
    /// PraticaDettagli is a whole DataSet serialized into the body; it may be null.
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
    /// ForzaNumero and ForzaData at Order 17 and 18 set this message apart from
    /// IscrizioneNuovaIstruttoriaRequest. Left unset, they go out as 0 and DateTime.MinValue.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
    public int ForzaNumero;

    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
    public System.DateTime ForzaData;

    /// <summary>
    /// Indirizzo sits at Order 19 here but at 17 in IscrizioneNuovaIstruttoriaRequest, because
    /// ForzaNumero and ForzaData come before it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
    public DatiIndirizzo Indirizzo;

    /// <summary>
    /// IDListaCensuaria is the last body member at Order 20 and defaults to 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
    public int IDListaCensuaria;

    /// <summary>
    /// Leaves every field at its type's default, so a caller can fill fields one at a time
    /// afterwards.
    /// </summary>
    public IscrizioneNuovaIstruttoriaNumerazionePersonaleRequest()
    {
    }

    /// <summary>
    /// Arguments follow the wire sequence, with the header first and then Orders 0 to 20;
    /// ForzaNumero and ForzaData sit between DichiaranteModalitaRiconoscimento and Indirizzo.
    /// </summary>
    public IscrizioneNuovaIstruttoriaNumerazionePersonaleRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, System.DateTime DataPratica, System.DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, System.DateTime DichiaranteDataNascita, string Annotazioni, System.Data.DataSet PraticaDettagli, DatiAPR4 APR4, TipoPraticaIscrizione TipoPraticaIscrizione, string DichiaranteModalitaRiconoscimento, int ForzaNumero, System.DateTime ForzaData, DatiIndirizzo Indirizzo, int IDListaCensuaria)
    {
        // this. separates each field from the parameter of the same name; the references are
        // stored without copying.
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
        this.ForzaNumero = ForzaNumero;
        this.ForzaData = ForzaData;
        this.Indirizzo = Indirizzo;
        this.IDListaCensuaria = IDListaCensuaria;
    }
}

/*
 * Defines the wrapped SOAP message contracts for a group of procedure-related service operations,
 * with one request class and one response class per operation. Each request carries the caller's
 * LogonInfo in the SOAP header and its other fields as body elements, in the sequence set by
 * Order, inside a wrapper element named after the operation. Each response wraps a single result
 * member. The framework turns these classes into XML and back, so field names, Order values,
 * wrapper names and namespaces together form the wire format that client and service must share.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Wraps the operation that opens a new procedure. IsWrapped places all 22 body members (Order 0 to
/// 21) inside one wrapper element named by WrapperName, so renaming the wrapper or any field
/// changes the XML a client has to send.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "AvviaNuovaIstruttoria", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class AvviaNuovaIstruttoriaRequest {
    
    /// <summary>
    /// Goes in the SOAP header rather than the body, so it has no Order and sits outside the
    /// wrapper element. Every request class in this file declares the same header field with the
    /// same namespace.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// No body member sets a Name, so each XML element takes its field's name. Renaming a field, or
    /// changing an Order value, changes the message shape both sides expect.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public DatiAvvioProcedimento Procedimento;
    
    /// <summary>
    /// DateTime is a value type, so after the parameterless constructor this field holds
    /// DateTime.MinValue rather than null. The other DateTime fields behave the same way, so an
    /// unset date cannot be told apart from MinValue.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
    public System.DateTime DataInizio;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
    public string Note;

    /// <summary>
    /// DataComunicazione, DataPratica, Decorrenza and DichiaranteDataNascita are further
    /// independent DateTime members. This class enforces no ordering between any of the dates.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
    public System.DateTime DataComunicazione;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
    public string Soggetto;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
    public System.DateTime DataPratica;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=6)]
    public TipoPratiche Tipo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=7)]
    public System.DateTime Decorrenza;
    
    /// <summary>
    /// As with every int field here, an unset value is 0. This class gives 0 no special meaning,
    /// and it cannot be told apart from an identifier that was deliberately sent as 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=8)]
    public int DichiaranteCittadino;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=9)]
    public string DichiaranteCognome;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=10)]
    public string DichiaranteNome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=11)]
    public int DichiaranteComuneNascita;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=12)]
    public System.DateTime DichiaranteDataNascita;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=13)]
    public string Annotazioni;

    /// <summary>
    /// The DataSet is written as XML inside this body element. The receiver gets whatever tables
    /// and columns the sender filled in, because this contract fixes no layout for them.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=14)]
    public System.Data.DataSet PraticaDettagli;

    /// <summary>
    /// TipoCostituzione resolves through the using directive for the Common base models namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=15)]
    public TipoCostituzione TipoCostituzionePratica;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=16)]
    public string VecchioIndirizzo;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=17)]
    public string NuovoIndirizzo;

    /// <summary>
    /// IDCIttadinoIntestatarioOriginale through IDNucleoEsistente occupy Order 18 to 21. The
    /// personal-numbering request below keeps the two citizen IDs at 18 and 19 but moves the nucleo
    /// IDs to 22 and 23.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=18)]
    public int IDCIttadinoIntestatarioOriginale;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=19)]
    public int IDCIttadinoIntestatarioNucleoEsistente;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=20)]
    public int IDNucleoOriginale;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=21)]
    public int IDNucleoEsistente;
    
    /// <summary>
    /// Leaves every field at its type default: null for reference fields such as LogonInfo, the
    /// strings and the DataSet, 0 for ints, and DateTime.MinValue for dates.
    /// </summary>
    public AvviaNuovaIstruttoriaRequest() {
    }
    
    /// <summary>
    /// Parameters follow the body Order sequence, with LogonInfo first. Many neighbouring
    /// parameters share a type (five DateTime, six int, seven string), so two swapped arguments
    /// still compile and silently go into the wrong elements.
    /// </summary>
    public AvviaNuovaIstruttoriaRequest(
            Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, 
            DatiAvvioProcedimento Procedimento, 
            System.DateTime DataInizio, 
            string Note, 
            System.DateTime DataComunicazione, 
            string Soggetto, 
            System.DateTime DataPratica, 
            TipoPratiche Tipo, 
            System.DateTime Decorrenza, 
            int DichiaranteCittadino, 
            string DichiaranteCognome, 
            string DichiaranteNome, 
            int DichiaranteComuneNascita, 
            System.DateTime DichiaranteDataNascita, 
            string Annotazioni, 
            System.Data.DataSet PraticaDettagli, 
            TipoCostituzione TipoCostituzionePratica, 
            string VecchioIndirizzo, 
            string NuovoIndirizzo, 
            int IDCIttadinoIntestatarioOriginale, 
            int IDCIttadinoIntestatarioNucleoEsistente, 
            int IDNucleoOriginale, 
            int IDNucleoEsistente
        ) {
        // Each argument is stored exactly as given, with no checks. Null strings, a null LogonInfo
        // or default dates pass straight into the message.
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Tipo = Tipo;
        this.Decorrenza = Decorrenza;
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteNome = DichiaranteNome;
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.Annotazioni = Annotazioni;
        // DataSet is a class, so this field refers to the caller's own instance. Changes the
        // caller makes to it before the message is serialized appear in what is sent.
        this.PraticaDettagli = PraticaDettagli;
        this.TipoCostituzionePratica = TipoCostituzionePratica;
        this.VecchioIndirizzo = VecchioIndirizzo;
        this.NuovoIndirizzo = NuovoIndirizzo;
        this.IDCIttadinoIntestatarioOriginale = IDCIttadinoIntestatarioOriginale;
        this.IDCIttadinoIntestatarioNucleoEsistente = IDCIttadinoIntestatarioNucleoEsistente;
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
    }
}

/// <summary>
/// Response to the new-procedure operation. Its single body member is named after the operation
/// with Result appended, and it sits inside a wrapper element with the operation name plus
/// Response.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "AvviaNuovaIstruttoriaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class AvviaNuovaIstruttoriaResponse {
    
    /// <summary>
    /// The result here is a ResponseInfoPratica. The personal-numbering variant below returns the
    /// plain ResponseInfo type instead.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfoPratica AvviaNuovaIstruttoriaResult;
    
    /// <summary>
    /// The result stays null until it is set or filled from an incoming message.
    /// </summary>
    public AvviaNuovaIstruttoriaResponse() {
    }
    
    public AvviaNuovaIstruttoriaResponse(
                ResponseInfoPratica AvviaNuovaIstruttoriaResult
            ) {
        this.AvviaNuovaIstruttoriaResult = AvviaNuovaIstruttoriaResult;
    }
}


/// <summary>
/// Variant of the new-procedure request with 24 body members. Order 0 to 19 match the plain request
/// field for field, ForzaNumero and ForzaData take 20 and 21, and IDNucleoOriginale and
/// IDNucleoEsistente move from 20 and 21 to 22 and 23.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "AvviaNuovaIstruttoriaNumerazionePersonale", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class AvviaNuovaIstruttoriaNumerazionePersonaleRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public DatiAvvioProcedimento Procedimento;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
    public System.DateTime DataInizio;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
    public string Note;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=3)]
    public System.DateTime DataComunicazione;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=4)]
    public string Soggetto;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=5)]
    public System.DateTime DataPratica;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=6)]
    public TipoPratiche Tipo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=7)]
    public System.DateTime Decorrenza;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=8)]
    public int DichiaranteCittadino;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=9)]
    public string DichiaranteCognome;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=10)]
    public string DichiaranteNome;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=11)]
    public int DichiaranteComuneNascita;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=12)]
    public System.DateTime DichiaranteDataNascita;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=13)]
    public string Annotazioni;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=14)]
    public System.Data.DataSet PraticaDettagli;

    /// <summary>
    /// Written with its full namespace, yet it names the same TipoCostituzione type that the
    /// constructor parameter reaches through the using directive.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=15)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCostituzione TipoCostituzionePratica;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=16)]
    public string VecchioIndirizzo;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=17)]
    public string NuovoIndirizzo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=18)]
    public int IDCIttadinoIntestatarioOriginale;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=19)]
    public int IDCIttadinoIntestatarioNucleoEsistente;

    /// <summary>
    /// ForzaNumero and ForzaData sit between the citizen IDs and the nucleo IDs. After the
    /// parameterless constructor they hold 0 and DateTime.MinValue.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=20)]
    public int ForzaNumero;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=21)]
    public System.DateTime ForzaData;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=22)]
    public int IDNucleoOriginale;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=23)]
    public int IDNucleoEsistente;
    
    /// <summary>
    /// As with the plain request, every field starts at its type default.
    /// </summary>
    public AvviaNuovaIstruttoriaNumerazionePersonaleRequest() {
    }
    
    /// <summary>
    /// Arguments mirror Order 0 to 23, with LogonInfo first. ForzaNumero follows
    /// IDCIttadinoIntestatarioNucleoEsistente, which is also an int, so swapping those two still
    /// compiles.
    /// </summary>
    public AvviaNuovaIstruttoriaNumerazionePersonaleRequest(
                Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, 
                DatiAvvioProcedimento Procedimento, 
                System.DateTime DataInizio, 
                string Note, 
                System.DateTime DataComunicazione, 
                string Soggetto, 
                System.DateTime DataPratica, 
                TipoPratiche Tipo, 
                System.DateTime Decorrenza, 
                int DichiaranteCittadino, 
                string DichiaranteCognome, 
                string DichiaranteNome, 
                int DichiaranteComuneNascita, 
                System.DateTime DichiaranteDataNascita, 
                string Annotazioni, 
                System.Data.DataSet PraticaDettagli, 
                TipoCostituzione TipoCostituzionePratica, 
                string VecchioIndirizzo, 
                string NuovoIndirizzo, 
                int IDCIttadinoIntestatarioOriginale, 
                int IDCIttadinoIntestatarioNucleoEsistente, 
                int ForzaNumero, 
                System.DateTime ForzaData, 
                int IDNucleoOriginale, 
                int IDNucleoEsistente
            ) {
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Tipo = Tipo;
        this.Decorrenza = Decorrenza;
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteNome = DichiaranteNome;
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.Annotazioni = Annotazioni;
        this.PraticaDettagli = PraticaDettagli;
        this.TipoCostituzionePratica = TipoCostituzionePratica;
        this.VecchioIndirizzo = VecchioIndirizzo;
        this.NuovoIndirizzo = NuovoIndirizzo;
        this.IDCIttadinoIntestatarioOriginale = IDCIttadinoIntestatarioOriginale;
        this.IDCIttadinoIntestatarioNucleoEsistente = IDCIttadinoIntestatarioNucleoEsistente;
        // The two extra members are assigned in their Order position, ahead of the nucleo IDs.
        this.ForzaNumero = ForzaNumero;
        this.ForzaData = ForzaData;
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
    }
}

/// <summary>
/// Response for the personal-numbering variant. Its one body member is the shared ResponseInfo type
/// rather than ResponseInfoPratica.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "AvviaNuovaIstruttoriaNumerazionePersonaleResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class AvviaNuovaIstruttoriaNumerazionePersonaleResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AvviaNuovaIstruttoriaNumerazionePersonaleResult;
    
    public AvviaNuovaIstruttoriaNumerazionePersonaleResponse() {
    }
    
    public AvviaNuovaIstruttoriaNumerazionePersonaleResponse(
                Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AvviaNuovaIstruttoriaNumerazionePersonaleResult
            ) {
        this.AvviaNuovaIstruttoriaNumerazionePersonaleResult = AvviaNuovaIstruttoriaNumerazionePersonaleResult;
    }
}

/// <summary>
/// Request keyed by a single int IDIstruttoria. The matching response returns a DataSet rather than
/// a scalar ID, so callers read the answer from the returned tables.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDPraticaByIstruttoria", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetIDPraticaByIstruttoriaRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public int IDIstruttoria;
    
    public GetIDPraticaByIstruttoriaRequest() {
    }
    
    /// <summary>
    /// Stores the header and the identifier without validation, so 0 or a negative ID is sent
    /// unchanged.
    /// </summary>
    public GetIDPraticaByIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDIstruttoria) {
        this.LogonInfo = LogonInfo;
        this.IDIstruttoria = IDIstruttoria;
    }
}

/// <summary>
/// The result is a DataSet. It is null after the parameterless constructor.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDPraticaByIstruttoriaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetIDPraticaByIstruttoriaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public System.Data.DataSet GetIDPraticaByIstruttoriaResult;
    
    public GetIDPraticaByIstruttoriaResponse() {
    }
    
    public GetIDPraticaByIstruttoriaResponse(System.Data.DataSet GetIDPraticaByIstruttoriaResult) {
        this.GetIDPraticaByIstruttoriaResult = GetIDPraticaByIstruttoriaResult;
    }
}

/// <summary>
/// Request keyed by IDCittadino. Its response carries a single int rather than a DataSet.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDPraticaAttiva", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetIDPraticaAttivaRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public int IDCittadino;
    
    public GetIDPraticaAttivaRequest() {
    }
    
    /// <summary>
    /// Copies both arguments unchanged.
    /// </summary>
    public GetIDPraticaAttivaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino) {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDPraticaAttivaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetIDPraticaAttivaResponse {
    
    /// <summary>
    /// Plain int result, so a default-constructed response reports 0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public int GetIDPraticaAttivaResult;
    
    public GetIDPraticaAttivaResponse() {
    }
    
    public GetIDPraticaAttivaResponse(int GetIDPraticaAttivaResult) {
        this.GetIDPraticaAttivaResult = GetIDPraticaAttivaResult;
    }
}

/// <summary>
/// Request with one body member of type TipoPratiche. The ByPratica request below asks the same
/// kind of question by IDPratica, and both responses return MacroTipologiaPratica.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMacroTipologia", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMacroTipologiaRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public TipoPratiche Tipo;
    
    public GetMacroTipologiaRequest() {
    }
    
    /// <summary>
    /// Copies both arguments unchanged.
    /// </summary>
    public GetMacroTipologiaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, TipoPratiche Tipo) {
        this.LogonInfo = LogonInfo;
        this.Tipo = Tipo;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMacroTipologiaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMacroTipologiaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public MacroTipologiaPratica GetMacroTipologiaResult;
    
    public GetMacroTipologiaResponse() {
    }
    
    /// <summary>
    /// Stores the given MacroTipologiaPratica as the single body member.
    /// </summary>
    public GetMacroTipologiaResponse(MacroTipologiaPratica GetMacroTipologiaResult) {
        this.GetMacroTipologiaResult = GetMacroTipologiaResult;
    }
}

/// <summary>
/// Same response type as GetMacroTipologia, but the input is an int IDPratica instead of a
/// TipoPratiche value.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetMacroTipologiaByPratica", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetMacroTipologiaByPraticaRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public int IDPratica;
    
    public GetMacroTipologiaByPraticaRequest() {
    }
    
    public GetMacroTipologiaByPraticaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDPratica) {
        this.LogonInfo = LogonInfo;
        this.IDPratica = IDPratica;
    }
}

/// <summary>
/// The attribute is written without spaces around its equals signs, which has no effect on the
/// resulting contract.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetMacroTipologiaByPraticaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
public class GetMacroTipologiaByPraticaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public MacroTipologiaPratica GetMacroTipologiaByPraticaResult;
    
    public GetMacroTipologiaByPraticaResponse() {
    }
    
    public GetMacroTipologiaByPraticaResponse(MacroTipologiaPratica GetMacroTipologiaByPraticaResult) {
        this.GetMacroTipologiaByPraticaResult = GetMacroTipologiaByPraticaResult;
    }
}


/// <summary>
/// Three body members, in order: IDCittadino, Tipo and conControlloCongruenza. The last keeps its
/// lowercase initial as the XML element name because no Name is set.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetEmettibilitaPratica", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
public class GetEmettibilitaPraticaRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public int IDCittadino;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=1)]
    public TipoPratiche Tipo;
    
    /// <summary>
    /// bool defaults to false after the parameterless constructor, so a request built that way
    /// sends conControlloCongruenza as false.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=2)]
    public bool conControlloCongruenza;
    
    public GetEmettibilitaPraticaRequest() {
    }
    
    /// <summary>
    /// The short LogonInfo name resolves through the CommonServiceModels using directive, so it is
    /// the same type as the header field.
    /// </summary>
    public GetEmettibilitaPraticaRequest(LogonInfo LogonInfo, int IDCittadino, TipoPratiche Tipo, bool conControlloCongruenza) {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
        this.Tipo = Tipo;
        this.conControlloCongruenza = conControlloCongruenza;
    }
}

/// <summary>
/// Returns the shared ResponseInfo type.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetEmettibilitaPraticaResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
public class GetEmettibilitaPraticaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetEmettibilitaPraticaResult;
    
    public GetEmettibilitaPraticaResponse() {
    }
    
    /// <summary>
    /// Stores the result reference as given.
    /// </summary>
    public GetEmettibilitaPraticaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo GetEmettibilitaPraticaResult) {
        this.GetEmettibilitaPraticaResult = GetEmettibilitaPraticaResult;
    }
}

/// <summary>
/// Declares no body members. The wrapper element is sent empty, and only the LogonInfo header
/// carries data.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetSchemaDettagliCittadiniAIRE", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliCittadiniAIRERequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    public GetSchemaDettagliCittadiniAIRERequest() {
    }
    
    /// <summary>
    /// Only the header field exists, so it is the only value to set.
    /// </summary>
    public GetSchemaDettagliCittadiniAIRERequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo) {
        this.LogonInfo = LogonInfo;
    }
}

/// <summary>
/// Returns a DataSet. The contract fixes no tables or columns for it.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName = "GetSchemaDettagliCittadiniAIREResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class GetSchemaDettagliCittadiniAIREResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public System.Data.DataSet GetSchemaDettagliCittadiniAIREResult;
    
    public GetSchemaDettagliCittadiniAIREResponse() {
    }
    
    public GetSchemaDettagliCittadiniAIREResponse(System.Data.DataSet GetSchemaDettagliCittadiniAIREResult) {
        this.GetSchemaDettagliCittadiniAIREResult = GetSchemaDettagliCittadiniAIREResult;
    }
}

/// <summary>
/// Same shape as the AIRE schema request: a LogonInfo header and an empty wrapper, answered with a
/// DataSet.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetSchemaDettagli", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
public class GetSchemaDettagliRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

    public GetSchemaDettagliRequest() {
    }
    
    public GetSchemaDettagliRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo) {
        this.LogonInfo = LogonInfo;
    }
}

/// <summary>
/// Response whose single body member is a DataSet, null after the parameterless constructor.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="GetSchemaDettagliResponse", WrapperNamespace="http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
public class GetSchemaDettagliResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-vendor.example/webservice/progettoanagrafe", Order=0)]
    public System.Data.DataSet GetSchemaDettagliResult;
    
    public GetSchemaDettagliResponse() {
    }
    
    /// <summary>
    /// Keeps a reference to the caller's DataSet, so changes to it before serialization appear in
    /// the reply.
    /// </summary>
    public GetSchemaDettagliResponse(System.Data.DataSet GetSchemaDettagliResult) {
        this.GetSchemaDettagliResult = GetSchemaDettagliResult;
    }
}

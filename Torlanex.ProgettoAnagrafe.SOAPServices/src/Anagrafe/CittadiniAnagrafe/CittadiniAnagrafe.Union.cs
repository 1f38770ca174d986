/*
 * Declares WCF message contracts for a SOAP service. Each operation has a request class and a
 * response class, and their field layout fixes the XML sent on the wire. Every request class here
 * carries a LogonInfo as a SOAP header, and its operation data as body parts inside one wrapper
 * element named by WrapperName. Each response wraps a single result, which is a ResponseInfo in
 * every case except ConvivenzeDiFattoReadResponse. The classes hold no logic: constructors only
 * copy arguments into public fields, and the serializer fills those fields after calling the
 * parameterless constructor. Wrapper names, the namespace and the Order values on body members
 * form the contract with clients, so changing any of them changes the message format.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.ComponentModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// EditorBrowsable Advanced hides these types from default completion lists without affecting
    /// serialization. IsWrapped = true puts the body inside an element named as WrapperName even
    /// when there is just one member, so the message shape does not depend on the member count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "TrasferimentoAltraAIREResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TrasferimentoAltraAIREResponse
    {
        /// <summary>
        /// With no Name set, the field name becomes the element name, and Order = 0 makes it the
        /// only child of the wrapper element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo TrasferimentoAltraAIREResult;
        
        /// <summary>
        /// The serializer uses this constructor when reading a message, and it leaves the result
        /// null until the body is read into it.
        /// </summary>
        public TrasferimentoAltraAIREResponse()
        {
        }
        
        public TrasferimentoAltraAIREResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo TrasferimentoAltraAIREResult)
        {
            // The parameter has the same name as the field, so the this. prefix is what sends the
            // value to the field instead of assigning the parameter to itself. The same pattern
            // holds in every constructor below.
            this.TrasferimentoAltraAIREResult = TrasferimentoAltraAIREResult;
        }
    }

    /// <summary>
    /// The WrapperName has no Request suffix, so the body element is named after the operation, and
    /// renaming the class would not change the XML. The nine body parts use Order 0 to 8.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "RimpatrioComuneItaliano", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RimpatrioComuneItalianoRequest
    {

        /// <summary>
        /// A MessageHeader member travels in the SOAP header, outside the wrapper element, so it
        /// takes no Order slot and does not shift the body members.
        /// </summary>
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// As the first body part, Istruttoria is written before the DataSet and the scalar fields.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        /// <summary>
        /// A DataSet is a class, so the constructor stores the caller's instance rather than a
        /// copy. Changes the caller makes to it before the message is written end up in the
        /// message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public global::System.Data.DataSet DSNucleo;

        /// <summary>
        /// DateTime is a value type and cannot be null. If the parameterless constructor is used
        /// and the field is never set, DateTime.MinValue is what gets sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime Data;

        /// <summary>
        /// If this enum field is never assigned, it keeps the enum's zero value, and that value is
        /// sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string CancellazioneProtocollo;

        /// <summary>
        /// Indirizzo, CAP and IDComune are adjacent strings, so a positional constructor call that
        /// swaps two of them still compiles and puts the values under the wrong elements.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Indirizzo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string CAP;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string IDComune;

        /// <summary>
        /// A bool left unset stays false, so leaving this field out of a request built by hand
        /// sends false rather than omitting the element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public bool NelComune;

        /// <summary>
        /// Needed by the serializer when it reads an incoming message. Every field keeps its
        /// default: null for references, MinValue for dates, false or 0 for the others.
        /// </summary>
        public RimpatrioComuneItalianoRequest()
        {
        }

        /// <summary>
        /// The parameters follow the header first and then body Order 0 to 8, so the argument order
        /// in a positional call matches the element order on the wire.
        /// </summary>
        public RimpatrioComuneItalianoRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, global::System.Data.DataSet DSNucleo, System.DateTime Data, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa, string CancellazioneProtocollo, string Indirizzo, string CAP, string IDComune, bool NelComune)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.DSNucleo = DSNucleo;
            this.Data = Data;
            this.CancellazioneIniziativa = CancellazioneIniziativa;
            this.CancellazioneProtocollo = CancellazioneProtocollo;
            this.Indirizzo = Indirizzo;
            this.CAP = CAP;
            this.IDComune = IDComune;
            this.NelComune = NelComune;
        }
    }

    /// <summary>
    /// The response WrapperName equals the class name, and its single body part is the operation
    /// result at Order 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "RimpatrioComuneItalianoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RimpatrioComuneItalianoResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo RimpatrioComuneItalianoResult;

        public RimpatrioComuneItalianoResponse()
        {
        }

        public RimpatrioComuneItalianoResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo RimpatrioComuneItalianoResult)
        {
            this.RimpatrioComuneItalianoResult = RimpatrioComuneItalianoResult;
        }
    }

    /// <summary>
    /// Carries the same fields as RimpatrioComuneItalianoRequest, except that Istruttoria is
    /// replaced by Procedimento followed by four more parts. Because of that, each shared field
    /// sits four Order slots later here: DSNucleo goes from Order 1 to 5, and NelComune from 8 to
    /// 12. Code moving data between the two classes must therefore match fields by name, not by
    /// position.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "RimpatrioComuneItalianoNuovaIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RimpatrioComuneItalianoNuovaIstruttoriaRequest
    {

        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Procedimento at Order 0, with DataInizio, Note, DataComunicazione and Soggetto at Orders
        /// 1 to 4, is the same leading block that VariazioneSessoInsertRequest uses.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;

        /// <summary>
        /// DataInizio, DataComunicazione and Data are separate DateTime parts. Any of them left
        /// unassigned is sent as DateTime.MinValue.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        /// <summary>
        /// DSNucleo moves to Order 5 here because the leading block occupies Orders 0 to 4.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public global::System.Data.DataSet DSNucleo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime Data;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string CancellazioneProtocollo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Indirizzo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string CAP;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public string IDComune;

        /// <summary>
        /// NelComune is the last part at Order 12, and it defaults to false when not set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public bool NelComune;

        public RimpatrioComuneItalianoNuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// Fourteen parameters in header-then-Order sequence. Three DateTime values and several
        /// strings sit near each other, so a misplaced positional argument, for example swapping
        /// DataInizio and DataComunicazione, compiles without error.
        /// </summary>
        public RimpatrioComuneItalianoNuovaIstruttoriaRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, global::System.Data.DataSet DSNucleo, System.DateTime Data, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCancellazioneIniziativaAIRE CancellazioneIniziativa, string CancellazioneProtocollo, string Indirizzo, string CAP, string IDComune, bool NelComune)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.DSNucleo = DSNucleo;
            this.Data = Data;
            this.CancellazioneIniziativa = CancellazioneIniziativa;
            this.CancellazioneProtocollo = CancellazioneProtocollo;
            this.Indirizzo = Indirizzo;
            this.CAP = CAP;
            this.IDComune = IDComune;
            this.NelComune = NelComune;
        }
    }

    /// <summary>
    /// Response for the operation above. Its single ResponseInfo sits at Order 0 inside a wrapper
    /// named after the class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "RimpatrioComuneItalianoNuovaIstruttoriaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RimpatrioComuneItalianoNuovaIstruttoriaResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo RimpatrioComuneItalianoNuovaIstruttoriaResult;

        public RimpatrioComuneItalianoNuovaIstruttoriaResponse()
        {
        }

        public RimpatrioComuneItalianoNuovaIstruttoriaResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo RimpatrioComuneItalianoNuovaIstruttoriaResult)
        {
            this.RimpatrioComuneItalianoNuovaIstruttoriaResult = RimpatrioComuneItalianoNuovaIstruttoriaResult;
        }
    }

    /// <summary>
    /// The Nascita operation takes sixteen body parts at Orders 0 to 15, and its wrapper element
    /// uses the operation name without the Request suffix.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "Nascita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaRequest
    {

        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        /// <summary>
        /// CodiceFiscale, Cognome and Nome are three adjacent strings at Orders 1 to 3, so their
        /// positional arguments are not checked against each other by the compiler.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string CodiceFiscale;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Cognome;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string Nome;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso;

        /// <summary>
        /// Padre and Madre share the type CittadinoAnagrafe at Orders 5 and 6, so swapping them in
        /// a constructor call compiles and exchanges the two elements on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe Padre;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe Madre;

        /// <summary>
        /// NascitaData (Order 7) and NascitaDataPerfezionamento (Order 9) are independent DateTime
        /// values with NascitaDataTipo between them. Each unset date is sent as MinValue.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public System.DateTime NascitaData;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData NascitaDataTipo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public System.DateTime NascitaDataPerfezionamento;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Comune NascitaComune;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti;

        /// <summary>
        /// NucleoAppartenenza and RelazioneParentelaIntestatarioScheda are adjacent ints that
        /// default to 0 when unset, so a missing value cannot be told apart from an explicit 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public int NucleoAppartenenza;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
        public int RelazioneParentelaIntestatarioScheda;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Stato Cittadinanza;

        /// <summary>
        /// The field has the same name as its type, so the type is written fully qualified with
        /// global::, which names it unambiguously.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe.OpzioniANPRNascita OpzioniANPRNascita;

        public NascitaRequest()
        {
        }

        /// <summary>
        /// Seventeen parameters, header first and then body Orders 0 to 15, so each argument
        /// position matches its element position.
        /// </summary>
        public NascitaRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, string CodiceFiscale, string Cognome, string Nome, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso, global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe Padre, global::Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe Madre, System.DateTime NascitaData, global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData NascitaDataTipo, System.DateTime NascitaDataPerfezionamento, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Comune NascitaComune, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti, int NucleoAppartenenza, int RelazioneParentelaIntestatarioScheda, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Stato Cittadinanza, global::Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe.OpzioniANPRNascita OpzioniANPRNascita)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.CodiceFiscale = CodiceFiscale;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.Padre = Padre;
            this.Madre = Madre;
            this.NascitaData = NascitaData;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataPerfezionamento = NascitaDataPerfezionamento;
            this.NascitaComune = NascitaComune;
            this.NascitaAtti = NascitaAtti;
            this.NucleoAppartenenza = NucleoAppartenenza;
            this.RelazioneParentelaIntestatarioScheda = RelazioneParentelaIntestatarioScheda;
            this.Cittadinanza = Cittadinanza;
            this.OpzioniANPRNascita = OpzioniANPRNascita;
        }
    }

    /// <summary>
    /// Result for Nascita: one ResponseInfo at Order 0 in a wrapper named like the class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "NascitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class NascitaResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo NascitaResult;

        public NascitaResponse()
        {
        }

        public NascitaResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo NascitaResult)
        {
            this.NascitaResult = NascitaResult;
        }
    }

    /// <summary>
    /// The body is a single int at Order 0. An unset ID is sent as 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ConvivenzeDiFattoRead", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeDiFattoReadRequest
    {

        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public ConvivenzeDiFattoReadRequest()
        {
        }

        public ConvivenzeDiFattoReadRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    /// <summary>
    /// This is the only response here whose result is a DatiConvivenzeDiFatto instead of a
    /// ResponseInfo. The type name is unqualified and resolves through the enclosing namespace or
    /// the using directives.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ConvivenzeDiFattoReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeDiFattoReadResponse
    {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiConvivenzeDiFatto ConvivenzeDiFattoReadResult;

        public ConvivenzeDiFattoReadResponse()
        {
        }

        public ConvivenzeDiFattoReadResponse(DatiConvivenzeDiFatto ConvivenzeDiFattoReadResult)
        {
            this.ConvivenzeDiFattoReadResult = ConvivenzeDiFattoReadResult;
        }
    }

    /// <summary>
    /// Sends a raw byte buffer as the only body part, along with the usual LogonInfo header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ImportaDaKGATE", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ImportaDaKGATERequest
    {
        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// A byte array travels as base64 text, which turns every 3 bytes into 4 characters, so a
        /// 300,000-byte buffer takes about 400,000 characters in the message. XmlElementAttribute
        /// with DataType base64Binary is read by XmlSerializer and is ignored by
        /// DataContractSerializer.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Buffer;
        
        public ImportaDaKGATERequest()
        {
        }
        
        /// <summary>
        /// The array is stored by reference and is not copied, so writing to it after construction
        /// changes what is sent.
        /// </summary>
        public ImportaDaKGATERequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, byte[] Buffer)
        {
            this.LogonInfo = LogonInfo;
            this.Buffer = Buffer;
        }
    }
    
    /// <summary>
    /// Result of the import: one ResponseInfo at Order 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ImportaDaKGATEResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ImportaDaKGATEResponse
    {
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ImportaDaKGATEResult;
        
        public ImportaDaKGATEResponse()
        {
        }
        
        public ImportaDaKGATEResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ImportaDaKGATEResult)
        {
            this.ImportaDaKGATEResult = ImportaDaKGATEResult;
        }
    }

    /// <summary>
    /// Identifies the item to delete by the int Codice at Order 0, and a request built without
    /// setting it sends 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteRequest
    {

        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public DeleteRequest()
        {
        }

        public DeleteRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    /// <summary>
    /// One ResponseInfo at Order 0 reports the outcome of Delete.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DeleteResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DeleteResult;

        public DeleteResponse()
        {
        }

        public DeleteResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo DeleteResult)
        {
            this.DeleteResult = DeleteResult;
        }
    }

    /// <summary>
    /// Starts with the same Procedimento, DataInizio, Note, DataComunicazione and Soggetto block at
    /// Orders 0 to 4 as RimpatrioComuneItalianoNuovaIstruttoriaRequest, and then adds the int
    /// IDCittadino, NuovoSesso and NuovoNome at Orders 5 to 7.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneSessoInsert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneSessoInsertRequest
    {

        [global::System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int IDCittadino;

        /// <summary>
        /// TipoSesso is written unqualified here and is resolved through the using directives. If a
        /// type of the same name is added to another imported namespace, this line becomes
        /// ambiguous.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public TipoSesso NuovoSesso;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string NuovoNome;

        public VariazioneSessoInsertRequest()
        {
        }

        /// <summary>
        /// Parameters run header first and then Orders 0 to 7, matching element order. Note and
        /// Soggetto are both strings separated only by a DateTime, so mixing them up would still
        /// compile.
        /// </summary>
        public VariazioneSessoInsertRequest(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCittadino, TipoSesso NuovoSesso, string NuovoNome)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCittadino = IDCittadino;
            this.NuovoSesso = NuovoSesso;
            this.NuovoNome = NuovoNome;
        }
    }

    /// <summary>
    /// Result of VariazioneSessoInsert: one ResponseInfo at Order 0, inside a wrapper named like
    /// the class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneSessoInsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneSessoInsertResponse
    {

        /// <summary>
        /// This is the only body member, and its field name gives the element name inside the
        /// wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VariazioneSessoInsertResult;

        public VariazioneSessoInsertResponse()
        {
        }

        public VariazioneSessoInsertResponse(global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo VariazioneSessoInsertResult)
        {
            this.VariazioneSessoInsertResult = VariazioneSessoInsertResult;
        }
    }
}

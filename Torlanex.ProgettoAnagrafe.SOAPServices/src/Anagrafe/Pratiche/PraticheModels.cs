/*
 * Defines the WCF message contracts for six operations. Each operation has a request type and a
 * response type. In each request, LogonInfo travels as a SOAP header and the other fields form a
 * wrapped body in a fixed order. Each response wraps a single ResponseInfo. The wrapper names, the
 * shared namespace and each body member's Order together fix the XML that clients and service
 * exchange. AvanzaFaseSimple and AvviaPraticaAccertamento carry few members, while AvanzaFase and
 * its Extended, DatiAIRE and NewTipoIscrizione variants carry longer bodies. Every class has an
 * empty constructor and a constructor that copies each argument into the field of the same name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// With IsWrapped set to true, all body members sit inside a single element named by
    /// WrapperName in the given namespace. Renaming the wrapper or changing the namespace changes
    /// the element that callers must send, so existing clients would no longer match this contract.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseSimple", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseSimpleRequest
    {
        /// <summary>
        /// Because LogonInfo is a MessageHeader and not a body member, it goes into the SOAP
        /// header. It therefore takes no Order and is read apart from the ordered body elements.
        /// </summary>
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order sets where each body member appears inside the wrapper. Here the sequence is
        /// IDPratica (0), then Fase (1), then IDProcedimento (2). Being an int, IDPratica is never
        /// null and holds 0 until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public FasePratiche Fase;

        /// <summary>
        /// IDProcedimento takes the last position, Order 2. In AvanzaFaseRequest, position 2 holds
        /// DataAvanzamento instead, because each contract numbers its own members independently.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public int IDProcedimento;

        /// <summary>
        /// The empty constructor leaves every field at its default: LogonInfo and Fase at their
        /// type defaults, and both int members at 0. The fields can then be set one by one after
        /// construction.
        /// </summary>
        public AvanzaFaseSimpleRequest()
        {
        }

        /// <summary>
        /// The parameters share their names with the fields. Without the this. qualifier, each
        /// assignment below would assign the parameter to itself and leave the field untouched.
        /// </summary>
        public AvanzaFaseSimpleRequest(LogonInfo LogonInfo, int IDPratica, FasePratiche Fase, int IDProcedimento)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.Fase = Fase;
            this.IDProcedimento = IDProcedimento;
        }
    }

    /// <summary>
    /// The response wrapper takes the request wrapper's name with "Response" appended. Its only
    /// body member is named after the operation with "Result" appended. Every pair in this
    /// namespace follows this same naming pattern.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseSimpleResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseSimpleResponse
    {
        /// <summary>
        /// The outcome of the call comes back only through this ResponseInfo member at Order 0. It
        /// stays null in an instance built with the empty constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvanzaFaseSimpleResult;

        public AvanzaFaseSimpleResponse()
        {
        }

        public AvanzaFaseSimpleResponse(ResponseInfo AvanzaFaseSimpleResult)
        {
            this.AvanzaFaseSimpleResult = AvanzaFaseSimpleResult;
        }
    }

    /// <summary>
    /// Unlike the AvanzaFase family, this request carries its input as a single AvviaPraticaArgs
    /// object. All of its data therefore nests inside one body element instead of being spread over
    /// separate ordered members.
    /// </summary>
    [MessageContract(WrapperName = "AvviaPraticaAccertamento", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvviaPraticaAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// DatiArgs is the only body member, so adding input data means changing AvviaPraticaArgs
        /// rather than adding members here. It stays null until assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public AvviaPraticaArgs DatiArgs;

        public AvviaPraticaAccertamentoRequest()
        {
        }

        /// <summary>
        /// Both arguments are references and are stored as given. Later changes the caller makes to
        /// DatiArgs remain visible through this request.
        /// </summary>
        public AvviaPraticaAccertamentoRequest(LogonInfo LogonInfo, AvviaPraticaArgs DatiArgs)
        {
            this.LogonInfo = LogonInfo;
            this.DatiArgs = DatiArgs;
        }
    }

    [MessageContract(WrapperName = "AvviaPraticaAccertamentoResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvviaPraticaAccertamentoResponse
    {
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvviaPraticaAccertamentoResult;

        public AvviaPraticaAccertamentoResponse()
        {
        }

        public AvviaPraticaAccertamentoResponse(ResponseInfo AvviaPraticaAccertamentoResult)
        {
            this.AvviaPraticaAccertamentoResult = AvviaPraticaAccertamentoResult;
        }
    }

    /// <summary>
    /// The body holds nine members, ordered 0 through 8. Its first two positions match
    /// AvanzaFaseSimpleRequest. From position 2 onward it carries a date, a DataSet of details,
    /// notes, rejection data, a flag, procedure data and a second date.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFase", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseRequest
    {
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public FasePratiche Fase;

        /// <summary>
        /// DateTime is a value type, so an unset DataAvanzamento is DateTime.MinValue, never null.
        /// The receiving side cannot tell an omitted date from that value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataAvanzamento;

        /// <summary>
        /// DataSet implements IXmlSerializable, so its tables are written as XML inside this
        /// element. The field keeps a reference to the caller's DataSet, and changes made after
        /// construction are what get sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public DataSet PraticaDettagli;

        /// <summary>
        /// Annotazioni is a reference-typed string and may be null or empty. Nothing in this class
        /// checks or normalises it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public string Annotazioni;

        /// <summary>
        /// DatiRigetto is a reference member at Order 5 in this contract and in all three extended
        /// variants below. It is null when unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public DatiRigetto DatiRigetto;

        /// <summary>
        /// A bool member defaults to false, so a request built with the empty constructor sends
        /// ByRevisione as false unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public bool ByRevisione;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 7)]
        public DatiAvvioProcedimento DatiProcedimento;

        /// <summary>
        /// DataDecorrenza closes the body at Order 8. A new member should take a higher Order so
        /// that the existing elements keep their positions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 8)]
        public DateTime DataDecorrenza;

        public AvanzaFaseRequest()
        {
        }

        /// <summary>
        /// The parameters follow the body Order, with LogonInfo first. Callers building the request
        /// positionally can therefore read it against the member list above.
        /// </summary>
        public AvanzaFaseRequest(
            LogonInfo LogonInfo,
            int IDPratica,
            FasePratiche Fase,
            DateTime DataAvanzamento,
            DataSet PraticaDettagli,
            string Annotazioni,
            DatiRigetto DatiRigetto,
            bool ByRevisione,
            DatiAvvioProcedimento DatiProcedimento,
            DateTime DataDecorrenza)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.Fase = Fase;
            this.DataAvanzamento = DataAvanzamento;
            this.PraticaDettagli = PraticaDettagli;
            this.Annotazioni = Annotazioni;
            this.DatiRigetto = DatiRigetto;
            this.ByRevisione = ByRevisione;
            this.DatiProcedimento = DatiProcedimento;
            this.DataDecorrenza = DataDecorrenza;
        }
    }

    /// <summary>
    /// AvanzaFaseResponse follows the same single-result pattern as the other responses, returning
    /// one ResponseInfo in AvanzaFaseResult.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseResponse
    {
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvanzaFaseResult;

        public AvanzaFaseResponse()
        {
        }

        public AvanzaFaseResponse(ResponseInfo AvanzaFaseResult)
        {
            this.AvanzaFaseResult = AvanzaFaseResult;
        }
    }

    /// <summary>
    /// This contract has sixteen body members, ordered 0 through 15. Orders 0 to 5 match
    /// AvanzaFaseRequest. Five declarant members and DatiAPR4 are inserted at Orders 6 to 11, which
    /// pushes ByRevisione, DatiProcedimento and DataDecorrenza down to 12, 13 and 14. Indirizzo
    /// follows at 15.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseExtended", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseExtendedRequest
    {
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public FasePratiche Fase;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataAvanzamento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public DataSet PraticaDettagli;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public string Annotazioni;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public DatiRigetto DatiRigetto;

        /// <summary>
        /// Declarant data arrives as five separate members, Orders 6 to 10, rather than as one
        /// object. Each can be set or left at its default independently: 0 for the ints, null for
        /// the strings, DateTime.MinValue for the date.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public int DichiaranteCittadino;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 7)]
        public string DichiaranteNome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 8)]
        public string DichiaranteCognome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 9)]
        public int DichiaranteComuneNascita;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 10)]
        public DateTime DichiaranteDataNascita;

        /// <summary>
        /// DatiAPR4 takes Order 11 here and in both later variants. All members before it line up
        /// position for position across these three contracts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 11)]
        public DatiAPR4 DatiAPR4;

        /// <summary>
        /// The same ByRevisione field sits at Order 6 in AvanzaFaseRequest but at Order 12 here.
        /// Each contract's numbering stands on its own, so positions cannot be copied between them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 12)]
        public bool ByRevisione;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 13)]
        public DatiAvvioProcedimento DatiProcedimento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 14)]
        public DateTime DataDecorrenza;

        /// <summary>
        /// Indirizzo is the last member, at Order 15. The DatiAIRE variant fills this position with
        /// other data instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 15)]
        public DatiIndirizzo Indirizzo;

        public AvanzaFaseExtendedRequest()
        {
        }

        /// <summary>
        /// This constructor has seventeen parameters, LogonInfo followed by the sixteen body
        /// members in Order. Passing arguments of the same type in the wrong slot compiles
        /// silently, for example swapping DichiaranteCittadino and DichiaranteComuneNascita or
        /// swapping the two DateTime values.
        /// </summary>
        public AvanzaFaseExtendedRequest(
            LogonInfo LogonInfo,
            int IDPratica,
            FasePratiche Fase,
            DateTime DataAvanzamento,
            DataSet PraticaDettagli,
            string Annotazioni,
            DatiRigetto DatiRigetto,
            int DichiaranteCittadino,
            string DichiaranteNome,
            string DichiaranteCognome,
            int DichiaranteComuneNascita,
            DateTime DichiaranteDataNascita,
            DatiAPR4 DatiAPR4,
            bool ByRevisione,
            DatiAvvioProcedimento DatiProcedimento,
            DateTime DataDecorrenza,
            DatiIndirizzo Indirizzo)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.Fase = Fase;
            this.DataAvanzamento = DataAvanzamento;
            this.PraticaDettagli = PraticaDettagli;
            this.Annotazioni = Annotazioni;
            this.DatiRigetto = DatiRigetto;
            this.DichiaranteCittadino = DichiaranteCittadino;
            this.DichiaranteNome = DichiaranteNome;
            this.DichiaranteCognome = DichiaranteCognome;
            this.DichiaranteComuneNascita = DichiaranteComuneNascita;
            this.DichiaranteDataNascita = DichiaranteDataNascita;
            this.DatiAPR4 = DatiAPR4;
            this.ByRevisione = ByRevisione;
            this.DatiProcedimento = DatiProcedimento;
            this.DataDecorrenza = DataDecorrenza;
            this.Indirizzo = Indirizzo;
        }
    }

    /// <summary>
    /// AvanzaFaseExtendedResponse returns its outcome as a single ResponseInfo,
    /// AvanzaFaseExtendedResult.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseExtendedResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseExtendedResponse
    {
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvanzaFaseExtendedResult;

        public AvanzaFaseExtendedResponse()
        {
        }

        public AvanzaFaseExtendedResponse(ResponseInfo AvanzaFaseExtendedResult)
        {
            this.AvanzaFaseExtendedResult = AvanzaFaseExtendedResult;
        }
    }

    /// <summary>
    /// Orders 0 to 14 match AvanzaFaseExtendedRequest member for member. Where the Extended request
    /// puts Indirizzo at Order 15, this one places AIREIniziativa there and adds AIREProtocollo at
    /// Order 16, for seventeen body members in total.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseExtendedDatiAIRE", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseExtendedDatiAIRERequest
    {
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public FasePratiche Fase;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataAvanzamento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public DataSet PraticaDettagli;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public string Annotazioni;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public DatiRigetto DatiRigetto;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public int DichiaranteCittadino;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 7)]
        public string DichiaranteNome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 8)]
        public string DichiaranteCognome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 9)]
        public int DichiaranteComuneNascita;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 10)]
        public DateTime DichiaranteDataNascita;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 11)]
        public DatiAPR4 DatiAPR4;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 12)]
        public bool ByRevisione;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 13)]
        public DatiAvvioProcedimento DatiProcedimento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 14)]
        public DateTime DataDecorrenza;

        /// <summary>
        /// AIREIniziativa is typed TipoCancellazioneIniziativaAIRE and is left at that type's
        /// default when the empty constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 15)]
        public TipoCancellazioneIniziativaAIRE AIREIniziativa;

        /// <summary>
        /// AIREProtocollo is a plain string that ends the body at Order 16. It may be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 16)]
        public string AIREProtocollo;

        public AvanzaFaseExtendedDatiAIRERequest()
        {
        }

        /// <summary>
        /// The constructor parameters again follow the body Order after LogonInfo. The two AIRE
        /// arguments come last, matching their positions.
        /// </summary>
        public AvanzaFaseExtendedDatiAIRERequest(
            LogonInfo LogonInfo,
            int IDPratica,
            FasePratiche Fase,
            DateTime DataAvanzamento,
            DataSet PraticaDettagli,
            string Annotazioni,
            DatiRigetto DatiRigetto,
            int DichiaranteCittadino,
            string DichiaranteNome,
            string DichiaranteCognome,
            int DichiaranteComuneNascita,
            DateTime DichiaranteDataNascita,
            DatiAPR4 DatiAPR4,
            bool ByRevisione,
            DatiAvvioProcedimento DatiProcedimento,
            DateTime DataDecorrenza,
            TipoCancellazioneIniziativaAIRE AIREIniziativa,
            string AIREProtocollo)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.Fase = Fase;
            this.DataAvanzamento = DataAvanzamento;
            this.PraticaDettagli = PraticaDettagli;
            this.Annotazioni = Annotazioni;
            this.DatiRigetto = DatiRigetto;
            this.DichiaranteCittadino = DichiaranteCittadino;
            this.DichiaranteNome = DichiaranteNome;
            this.DichiaranteCognome = DichiaranteCognome;
            this.DichiaranteComuneNascita = DichiaranteComuneNascita;
            this.DichiaranteDataNascita = DichiaranteDataNascita;
            this.DatiAPR4 = DatiAPR4;
            this.ByRevisione = ByRevisione;
            this.DatiProcedimento = DatiProcedimento;
            this.DataDecorrenza = DataDecorrenza;
            this.AIREIniziativa = AIREIniziativa;
            this.AIREProtocollo = AIREProtocollo;
        }
    }

    [MessageContract(WrapperName = "AvanzaFaseExtendedDatiAIREResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseExtendedDatiAIREResponse
    {
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvanzaFaseExtendedDatiAIREResult;

        public AvanzaFaseExtendedDatiAIREResponse()
        {
        }

        public AvanzaFaseExtendedDatiAIREResponse(ResponseInfo AvanzaFaseExtendedDatiAIREResult)
        {
            this.AvanzaFaseExtendedDatiAIREResult = AvanzaFaseExtendedDatiAIREResult;
        }
    }

    /// <summary>
    /// This contract has seventeen body members. Orders 0 to 11 match AvanzaFaseExtendedRequest.
    /// NewTipo is inserted at Order 12, which shifts ByRevisione, DatiProcedimento, DataDecorrenza
    /// and Indirizzo down to Orders 13 to 16.
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseNewTipoIscrizione", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseNewTipoIscrizioneRequest
    {
        [MessageHeader(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public FasePratiche Fase;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public DateTime DataAvanzamento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public DataSet PraticaDettagli;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public string Annotazioni;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public DatiRigetto DatiRigetto;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public int DichiaranteCittadino;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 7)]
        public string DichiaranteNome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 8)]
        public string DichiaranteCognome;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 9)]
        public int DichiaranteComuneNascita;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 10)]
        public DateTime DichiaranteDataNascita;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 11)]
        public DatiAPR4 DatiAPR4;

        /// <summary>
        /// NewTipo is typed TipoPraticaIscrizione and sits between DatiAPR4 and ByRevisione. Moving
        /// it would renumber every member after it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 12)]
        public TipoPraticaIscrizione NewTipo;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 13)]
        public bool ByRevisione;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 14)]
        public DatiAvvioProcedimento DatiProcedimento;

        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 15)]
        public DateTime DataDecorrenza;

        /// <summary>
        /// Indirizzo sits at Order 16 here but at Order 15 in AvanzaFaseExtendedRequest, because of
        /// the NewTipo inserted earlier in this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 16)]
        public DatiIndirizzo Indirizzo;

        public AvanzaFaseNewTipoIscrizioneRequest()
        {
        }

        /// <summary>
        /// This constructor takes eighteen parameters: LogonInfo plus the seventeen body members in
        /// Order, with NewTipo placed right after DatiAPR4. Reference arguments such as
        /// PraticaDettagli and Indirizzo are stored by reference and are not copied.
        /// </summary>
        public AvanzaFaseNewTipoIscrizioneRequest(
            LogonInfo LogonInfo,
            int IDPratica,
            FasePratiche Fase,
            DateTime DataAvanzamento,
            DataSet PraticaDettagli,
            string Annotazioni,
            DatiRigetto DatiRigetto,
            int DichiaranteCittadino,
            string DichiaranteNome,
            string DichiaranteCognome,
            int DichiaranteComuneNascita,
            DateTime DichiaranteDataNascita,
            DatiAPR4 DatiAPR4,
            TipoPraticaIscrizione NewTipo,
            bool ByRevisione,
            DatiAvvioProcedimento DatiProcedimento,
            DateTime DataDecorrenza,
            DatiIndirizzo Indirizzo)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.Fase = Fase;
            this.DataAvanzamento = DataAvanzamento;
            this.PraticaDettagli = PraticaDettagli;
            this.Annotazioni = Annotazioni;
            this.DatiRigetto = DatiRigetto;
            this.DichiaranteCittadino = DichiaranteCittadino;
            this.DichiaranteNome = DichiaranteNome;
            this.DichiaranteCognome = DichiaranteCognome;
            this.DichiaranteComuneNascita = DichiaranteComuneNascita;
            this.DichiaranteDataNascita = DichiaranteDataNascita;
            this.DatiAPR4 = DatiAPR4;
            this.NewTipo = NewTipo;
            this.ByRevisione = ByRevisione;
            this.DatiProcedimento = DatiProcedimento;
            this.DataDecorrenza = DataDecorrenza;
            this.Indirizzo = Indirizzo;
        }
    }

    /// <summary>
    /// AvanzaFaseNewTipoIscrizioneResponse ends the file with the same shape as every other
    /// response: one ResponseInfo member at Order 0, inside a wrapper named after the request plus
    /// "Response".
    /// </summary>
    [MessageContract(WrapperName = "AvanzaFaseNewTipoIscrizioneResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvanzaFaseNewTipoIscrizioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvanzaFaseNewTipoIscrizioneResult;

        public AvanzaFaseNewTipoIscrizioneResponse()
        {
        }

        public AvanzaFaseNewTipoIscrizioneResponse(ResponseInfo AvanzaFaseNewTipoIscrizioneResult)
        {
            this.AvanzaFaseNewTipoIscrizioneResult = AvanzaFaseNewTipoIscrizioneResult;
        }
    }
}

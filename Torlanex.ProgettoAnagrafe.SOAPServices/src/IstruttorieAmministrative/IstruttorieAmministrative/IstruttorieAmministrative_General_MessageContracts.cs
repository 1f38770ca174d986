/*
 * Defines the WCF message contracts for four wrapped SOAP operations, each as a request class and
 * a response class. The request wrapper element takes the operation name and the response wrapper
 * adds Response, both in the same namespace. Every request sends a LogonInfo in the SOAP header,
 * apart from the body. Body members go out in their Order sequence, not in field declaration
 * order. Each class has an empty constructor and one that sets every field in declaration order.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.IstruttorieAmministrative.IstruttorieAmministrative
{
    /// <summary>
    /// Declares only a header member, so the wrapped body is an empty TestConnettivita element and
    /// the caller's LogonInfo is the only data carried.
    /// </summary>
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {

        /// <summary>
        /// Header members sit in the SOAP envelope header, outside the wrapper element, so they
        /// name their own namespace instead of inheriting the wrapper's.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;
        /// <summary>
        /// Leaves LogonInfo null until the caller assigns it before the message is sent.
        /// </summary>
        public TestConnettivitaRequest()
        {
        }

        public TestConnettivitaRequest(CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {

        /// <summary>
        /// The single bool at Order 0 is the whole reply body inside the TestConnettivitaResponse
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;
        public TestConnettivitaResponse()
        {
        }

        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }

    /// <summary>
    /// Sends three body elements in the order IDIStruttoria, PEInformaStatus, PEInformaIDCittadino,
    /// after the LogonInfo header.
    /// </summary>
    [MessageContract(WrapperName = "SetPEInforma", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetPEInformaRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// The field name becomes the XML element name, so renaming IDIStruttoria, even to fix its
        /// casing, changes the message on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDIStruttoria;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public StatoNotificaPEInforma PEInformaStatus;

        /// <summary>
        /// Both ints are value types and are always serialized, so an unset field goes out as zero,
        /// not as a missing element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int PEInformaIDCittadino;
        public SetPEInformaRequest()
        {
        }

        public SetPEInformaRequest(CommonServiceModels.LogonInfo LogonInfo, int IDIStruttoria, StatoNotificaPEInforma PEInformaStatus, int PEInformaIDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDIStruttoria = IDIStruttoria;
            this.PEInformaStatus = PEInformaStatus;
            this.PEInformaIDCittadino = PEInformaIDCittadino;
        }
    }

    [MessageContract(WrapperName = "SetPEInformaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetPEInformaResponse
    {

        /// <summary>
        /// The outcome comes back as a ResponseInfo, the same result type used by the other
        /// non-test operations in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetPEInformaResult;

        public SetPEInformaResponse()
        {
        }

        public SetPEInformaResponse(ResponseInfo SetPEInformaResult)
        {
            this.SetPEInformaResult = SetPEInformaResult;
        }
    }

    /// <summary>
    /// Carries seven body members, Order 0 to 6, after the LogonInfo header. The order is part of
    /// the wire format and must stay in step with the service.
    /// </summary>
    [MessageContract(WrapperName = "AvvioIstruttoriaCittadini", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvvioIstruttoriaCittadiniRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        /// <summary>
        /// Note, Soggetto and DatiAltroComune are annotated as nullable, so callers may leave them
        /// unset. Procedimento and Cittadini carry no such annotation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string? Note;

        /// <summary>
        /// DataInizio and DataComunicazione are value types, so an unassigned one is sent as
        /// DateTime's default value, not omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string? Soggetto;

        /// <summary>
        /// The citizens are passed only as an array of integer identifiers.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int[] Cittadini;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public AltroComune? DatiAltroComune;
        public AvvioIstruttoriaCittadiniRequest()
        {
        }

        /// <summary>
        /// Parameters follow the body Order sequence, with LogonInfo first, so positional callers
        /// can match them against the XML element order.
        /// </summary>
        public AvvioIstruttoriaCittadiniRequest(CommonServiceModels.LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int[] Cittadini, AltroComune DatiAltroComune)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.Cittadini = Cittadini;
            this.DatiAltroComune = DatiAltroComune;
        }
    }

    [MessageContract(WrapperName = "AvvioIstruttoriaCittadiniResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AvvioIstruttoriaCittadiniResponse
    {

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AvvioIstruttoriaCittadiniResult;

        public AvvioIstruttoriaCittadiniResponse()
        {
        }

        public AvvioIstruttoriaCittadiniResponse(ResponseInfo AvvioIstruttoriaCittadiniResult)
        {
            this.AvvioIstruttoriaCittadiniResult = AvvioIstruttoriaCittadiniResult;
        }
    }

    /// <summary>
    /// Has the same fields as AvvioIstruttoriaCittadiniRequest minus Soggetto, so here Cittadini is
    /// Order 4 and DatiAltroComune Order 5 instead of 5 and 6. Code that copies between the two
    /// types must go by name, not by position.
    /// </summary>
    [MessageContract(WrapperName = "GeneraIstruttorieConcluse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GeneraIstruttorieConcluseRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string? Note;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int[] Cittadini;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public AltroComune DatiAltroComune;
        public GeneraIstruttorieConcluseRequest()
        {
        }

        /// <summary>
        /// Takes no Soggetto argument. The remaining arguments keep the same relative order as the
        /// AvvioIstruttoriaCittadiniRequest constructor.
        /// </summary>
        public GeneraIstruttorieConcluseRequest(CommonServiceModels.LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, int[] Cittadini, AltroComune DatiAltroComune)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Cittadini = Cittadini;
            this.DatiAltroComune = DatiAltroComune;
        }
    }

    [MessageContract(WrapperName = "GeneraIstruttorieConcluseResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GeneraIstruttorieConcluseResponse
    {

        /// <summary>
        /// The outcome comes back as a single ResponseInfo, with the same shape as the
        /// AvvioIstruttoriaCittadini reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GeneraIstruttorieConcluseResult;

        public GeneraIstruttorieConcluseResponse()
        {
        }

        public GeneraIstruttorieConcluseResponse(ResponseInfo GeneraIstruttorieConcluseResult)
        {
            this.GeneraIstruttorieConcluseResult = GeneraIstruttorieConcluseResult;
        }
    }
}

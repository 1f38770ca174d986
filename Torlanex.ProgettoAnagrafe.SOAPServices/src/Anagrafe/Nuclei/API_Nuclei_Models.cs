/*
 * Defines WCF message contracts for five Convivenze operations, with a response class for four of
 * them. Each request puts LogonInfo in the SOAP header and its arguments in the body, inside a
 * wrapper element named after the operation and ordered by the Order values. Each response wraps a
 * single result element named after its field. The classes hold no logic: a caller fills the
 * fields through the full constructor, or one by one after the empty one, and WCF serializes them.
 * Wrappers, header and body members all share one XML namespace, so a client must use exactly that
 * namespace for its elements to bind.
 */
using System;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Nuclei
{
    #region ConvivenzeUpdate

    /// <summary>
    /// IsWrapped true means IDNucleo and Denominazione travel inside a ConvivenzeUpdate element
    /// rather than as loose body parts, so changing WrapperName changes the element every client
    /// must send.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeUpdate", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeUpdateRequest
    {
        /// <summary>
        /// MessageHeader puts LogonInfo in the SOAP header instead of the body, which is why it
        /// takes no Order and stays apart from the operation arguments.
        /// </summary>
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 and 1 fix IDNucleo before Denominazione inside the wrapper; being an int,
        /// IDNucleo is 0 when never set, and the wire cannot tell that from an explicit 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDNucleo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Denominazione;

        /// <summary>
        /// Leaves every field at its default: LogonInfo and Denominazione null, IDNucleo 0.
        /// </summary>
        public ConvivenzeUpdateRequest()
        {
        }

        /// <summary>
        /// The parameters share the field names, so the this. prefix is what makes each assignment
        /// target the field; without it each parameter would be assigned to itself and the fields
        /// would keep their defaults.
        /// </summary>
        public ConvivenzeUpdateRequest(LogonInfo LogonInfo, int IDNucleo, string Denominazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDNucleo = IDNucleo;
            this.Denominazione = Denominazione;
        }
    }

    [MessageContract(WrapperName = "ConvivenzeUpdateResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeUpdateResponse
    {
        /// <summary>
        /// The result here is a SQLResult, while the other Convivenze responses in this file return
        /// ResponseInfo or DatiConvivenze.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult ConvivenzeUpdateResult;

        public ConvivenzeUpdateResponse()
        {
        }

        public ConvivenzeUpdateResponse(SQLResult ConvivenzeUpdateResult)
        {
            this.ConvivenzeUpdateResult = ConvivenzeUpdateResult;
        }
    }
    #endregion

    #region ConvivenzeChiusura

    /// <summary>
    /// The wrapper holds seven body members, Istruttoria through Soggetto, at Order 0 to 6.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeChiusura", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeChiusuraRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Istruttoria;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDNucleo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDIntestatario;

        /// <summary>
        /// DateTime is a value type, so a date left unset is sent as DateTime.MinValue rather than
        /// omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime ProcedimentoDataComunicazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string Soggetto;

        public ConvivenzeChiusuraRequest()
        {
        }

        /// <summary>
        /// Copies all eight arguments into the fields one to one, with no checks, so null
        /// references and default dates pass through as given.
        /// </summary>
        public ConvivenzeChiusuraRequest(
            LogonInfo LogonInfo,
            DatiAvvioProcedimento Istruttoria,
            int IDNucleo,
            int IDIntestatario,
            DateTime ProcedimentoDataComunicazione,
            DateTime DataInizio,
            string Note,
            string Soggetto)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDNucleo = IDNucleo;
            this.IDIntestatario = IDIntestatario;
            this.ProcedimentoDataComunicazione = ProcedimentoDataComunicazione;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.Soggetto = Soggetto;
        }
    }

    /// <summary>
    /// The single body member's field name, ConvivenzeChiusuraResult, becomes the child element
    /// name inside the ConvivenzeChiusuraResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeChiusuraResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeChiusuraResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ConvivenzeChiusuraResult;

        public ConvivenzeChiusuraResponse()
        {
        }

        public ConvivenzeChiusuraResponse(ResponseInfo ConvivenzeChiusuraResult)
        {
            this.ConvivenzeChiusuraResult = ConvivenzeChiusuraResult;
        }
    }
    #endregion

    #region ConvivenzeCambioCCNonResidente

    /// <summary>
    /// Repeats the seven body members and Order values of ConvivenzeChiusuraRequest and appends
    /// NuovoIDIntestatario at Order 7, keeping it last in the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeCambioCCNonResidente", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeCambioCCNonResidenteRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Istruttoria;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDNucleo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDIntestatario;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime ProcedimentoDataComunicazione;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public string Soggetto;

        /// <summary>
        /// If NuovoIDIntestatario is left unset it is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public int NuovoIDIntestatario;

        public ConvivenzeCambioCCNonResidenteRequest()
        {
        }

        /// <summary>
        /// Nine arguments map one to one onto the fields, in the same sequence as their Order
        /// values with LogonInfo first.
        /// </summary>
        public ConvivenzeCambioCCNonResidenteRequest(
            LogonInfo LogonInfo,
            DatiAvvioProcedimento Istruttoria,
            int IDNucleo,
            int IDIntestatario,
            DateTime ProcedimentoDataComunicazione,
            DateTime DataInizio,
            string Note,
            string Soggetto,
            int NuovoIDIntestatario)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDNucleo = IDNucleo;
            this.IDIntestatario = IDIntestatario;
            this.ProcedimentoDataComunicazione = ProcedimentoDataComunicazione;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.Soggetto = Soggetto;
            this.NuovoIDIntestatario = NuovoIDIntestatario;
        }
    }

    [MessageContract(WrapperName = "ConvivenzeCambioCCNonResidenteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeCambioCCNonResidenteResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ConvivenzeCambioCCNonResidenteResult;

        public ConvivenzeCambioCCNonResidenteResponse()
        {
        }

        public ConvivenzeCambioCCNonResidenteResponse(ResponseInfo ConvivenzeCambioCCNonResidenteResult)
        {
            this.ConvivenzeCambioCCNonResidenteResult = ConvivenzeCambioCCNonResidenteResult;
        }
    }
    #endregion

    #region ConvivenzeRead

    /// <summary>
    /// The only body member is the int Codice, so the request carries a single number besides the
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeRead", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeReadRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public ConvivenzeReadRequest()
        {
        }

        public ConvivenzeReadRequest(LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "ConvivenzeReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeReadResponse
    {
        /// <summary>
        /// Returns a DatiConvivenze object as its result, not a status object such as ResponseInfo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiConvivenze ConvivenzeReadResult;

        public ConvivenzeReadResponse()
        {
        }

        public ConvivenzeReadResponse(DatiConvivenze ConvivenzeReadResult)
        {
            this.ConvivenzeReadResult = ConvivenzeReadResult;
        }
    }
    #endregion

    #region ConvivenzeGetSchema

    /// <summary>
    /// Carries only the header LogonInfo, so the ConvivenzeGetSchema wrapper is sent with no child
    /// elements.
    /// </summary>
    [MessageContract(WrapperName = "ConvivenzeGetSchema", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ConvivenzeGetSchemaRequest
    {
        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public ConvivenzeGetSchemaRequest()
        {
        }

        public ConvivenzeGetSchemaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
    #endregion
}

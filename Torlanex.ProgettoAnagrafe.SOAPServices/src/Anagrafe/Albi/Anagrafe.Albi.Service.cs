/*
 * Declares WCF message contracts that fix the SOAP envelope shape for a set of Revisione
 * operations, mostly as request/response pairs. Each request sends the caller's LogonInfo as a
 * SOAP header and its arguments as ordered body elements. Each response carries a single result
 * element named after the operation plus Result. All wrappers are wrapped elements in one shared
 * namespace, so client and service must agree on every WrapperName, namespace and Order value. The
 * types hold no logic: parameterless constructors leave fields at their defaults, and the other
 * constructors only copy arguments into fields.
 */
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi
{
    /// <summary>
    /// With IsWrapped set, the single result element is placed inside a RevisioneReadResponse
    /// wrapper element, so renaming the wrapper or its namespace changes the wire format that peers
    /// expect.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneReadResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneReadResponse
    {
        /// <summary>
        /// A public field rather than a property; the message contract serializes it as the body's
        /// first element, and it stays null after the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Revisione RevisioneReadResult;
        /// <summary>
        /// Leaves RevisioneReadResult null until it is assigned.
        /// </summary>
        public RevisioneReadResponse()
        {
        }
        public RevisioneReadResponse(Revisione RevisioneReadResult)
        {
            this.RevisioneReadResult = RevisioneReadResult;
        }
    }

    /// <summary>
    /// The request wrapper uses the bare operation name, and its reply below uses the same name
    /// plus Response; every other pair in this namespace follows the same pattern.
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneAvviataByIDElezione", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneAvviataByIDElezioneRequest
    {
        /// <summary>
        /// LogonInfo travels as a SOAP header, not in the body, so it sits outside the wrapper
        /// element and is read separately from IDElezione.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// An int is a value type, so an IDElezione that was never set is sent as 0 rather than
        /// omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;
        public GetIDRevisioneAvviataByIDElezioneRequest()
        {
        }
        public GetIDRevisioneAvviataByIDElezioneRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }
    
    /// <summary>
    /// Returns only an integer; the contract gives no special meaning to any particular value.
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneAvviataByIDElezioneResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneAvviataByIDElezioneResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int GetIDRevisioneAvviataByIDElezioneResult;
        public GetIDRevisioneAvviataByIDElezioneResponse()
        {
        }
        public GetIDRevisioneAvviataByIDElezioneResponse(int GetIDRevisioneAvviataByIDElezioneResult)
        {
            this.GetIDRevisioneAvviataByIDElezioneResult = GetIDRevisioneAvviataByIDElezioneResult;
        }
    }

    /// <summary>
    /// Same LogonInfo header as the request above, but it selects by TipoAlbo instead of by an
    /// election id.
    /// </summary>
    [MessageContract(WrapperName = "GetIDRevisioneAvviata", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneAvviataRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// MessageBodyMemberAttribute is the same attribute as MessageBodyMember, written with its
        /// full class name; both forms serialize identically.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Albo;
        public GetIDRevisioneAvviataRequest()
        {
        }
        public GetIDRevisioneAvviataRequest(LogonInfo LogonInfo, TipoAlbo Albo)
        {
            this.LogonInfo = LogonInfo;
            this.Albo = Albo;
        }
    }

    [MessageContract(WrapperName = "GetIDRevisioneAvviataResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDRevisioneAvviataResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int GetIDRevisioneAvviataResult;
        public GetIDRevisioneAvviataResponse()
        {
        }
        public GetIDRevisioneAvviataResponse(int GetIDRevisioneAvviataResult)
        {
            this.GetIDRevisioneAvviataResult = GetIDRevisioneAvviataResult;
        }
    }

    /// <summary>
    /// Three body members with Order 0, 1 and 2, so the envelope lists Albo, Compartimento and then
    /// Status; changing these values changes the element sequence a peer expects.
    /// </summary>
    [MessageContract(WrapperName = "GetCompartimento", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCompartimentoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Albo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public TipoCompartimento Compartimento;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public TipoStatusDomandeAlbo Status;
        public GetCompartimentoRequest()
        {
        }
        public GetCompartimentoRequest(LogonInfo LogonInfo, TipoAlbo Albo, TipoCompartimento Compartimento, TipoStatusDomandeAlbo Status)
        {
            this.LogonInfo = LogonInfo;
            this.Albo = Albo;
            this.Compartimento = Compartimento;
            this.Status = Status;
        }
    }

    [MessageContract(WrapperName = "GetCompartimentoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCompartimentoResponse
    {
        /// <summary>
        /// An untyped DataSet, so this contract does not fix which tables or columns the result
        /// holds.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetCompartimentoResult;
        public GetCompartimentoResponse()
        {
        }
        public GetCompartimentoResponse(DataSet GetCompartimentoResult)
        {
            this.GetCompartimentoResult = GetCompartimentoResult;
        }
    }

    /// <summary>
    /// Combines both selectors used above: IDElezione first (Order 0), then Albo (Order 1).
    /// </summary>
    [MessageContract(WrapperName = "GetRevisioneInCorso", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneInCorsoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public TipoAlbo Albo;
        public GetRevisioneInCorsoRequest()
        {
        }
        public GetRevisioneInCorsoRequest(LogonInfo LogonInfo, int IDElezione, TipoAlbo Albo)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.Albo = Albo;
        }
    }

    [MessageContract(WrapperName = "GetRevisioneInCorsoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetRevisioneInCorsoResponse
    {
        /// <summary>
        /// Returns a StatusRevisione object rather than an id; it is null when the response is
        /// built with the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public StatusRevisione GetRevisioneInCorsoResult;
        public GetRevisioneInCorsoResponse()
        {
        }
        public GetRevisioneInCorsoResponse(StatusRevisione GetRevisioneInCorsoResult)
        {
            this.GetRevisioneInCorsoResult = GetRevisioneInCorsoResult;
        }
    }

    /// <summary>
    /// The largest request here, with ten ordered body members plus the LogonInfo header. Order
    /// values 0 through 9 define the element sequence, so a new member needs an Order that leaves
    /// the existing positions in place.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneAvvia", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneAvviaRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo TipologiaAlbo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime Data;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int NrVerbale;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public int IDElezione;
        /// <summary>
        /// The three PropostaAutomatica flags default to false and are sent as false when not set.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public bool PropostaAutomaticaCancellandi;
        /// <summary>
        /// CancellazioneDefault and IscrizioneDefault are free strings; nothing here limits their
        /// content or rejects null.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public string CancellazioneDefault;
        /// <summary>
        /// Like Data, this defaults to DateTime.MinValue when left unset.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime DataRiferimentoCancellazioneGiudici65enni;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public bool PropostaAutomaticaIscrivendi;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
        public bool PropostaAutomaticaDomande;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 9)]
        public string IscrizioneDefault;
        public RevisioneAvviaRequest()
        {
        }
        /// <summary>
        /// Copies each argument into the matching field. NrVerbale and IDElezione are adjacent int
        /// parameters, and PropostaAutomaticaIscrivendi and PropostaAutomaticaDomande adjacent bool
        /// parameters, so swapped arguments compile without error.
        /// </summary>
        public RevisioneAvviaRequest(LogonInfo LogonInfo, TipoAlbo TipologiaAlbo, System.DateTime Data, int NrVerbale, int IDElezione, bool PropostaAutomaticaCancellandi, string CancellazioneDefault, System.DateTime DataRiferimentoCancellazioneGiudici65enni, bool PropostaAutomaticaIscrivendi, bool PropostaAutomaticaDomande, string IscrizioneDefault)
        {
            this.LogonInfo = LogonInfo;
            this.TipologiaAlbo = TipologiaAlbo;
            this.Data = Data;
            this.NrVerbale = NrVerbale;
            this.IDElezione = IDElezione;
            this.PropostaAutomaticaCancellandi = PropostaAutomaticaCancellandi;
            this.CancellazioneDefault = CancellazioneDefault;
            this.DataRiferimentoCancellazioneGiudici65enni = DataRiferimentoCancellazioneGiudici65enni;
            this.PropostaAutomaticaIscrivendi = PropostaAutomaticaIscrivendi;
            this.PropostaAutomaticaDomande = PropostaAutomaticaDomande;
            this.IscrizioneDefault = IscrizioneDefault;
        }
    }

    [MessageContract(WrapperName = "RevisioneAvviaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneAvviaResponse
    {
        /// <summary>
        /// ResponseInfo is also the result type of RevisioneChiudi and
        /// RevisioneDettagliDeleteIncompatibilitaGiudicePopolare.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RevisioneAvviaResult;
        public RevisioneAvviaResponse()
        {
        }
        public RevisioneAvviaResponse(ResponseInfo RevisioneAvviaResult)
        {
            this.RevisioneAvviaResult = RevisioneAvviaResult;
        }
    }

    /// <summary>
    /// Identifies the target by IDRevisione alone; it has the same shape as RevisioneDeleteRequest
    /// and differs only in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneChiudi", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneChiudiRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
        public RevisioneChiudiRequest()
        {
        }
        public RevisioneChiudiRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }

    [MessageContract(WrapperName = "RevisioneChiudiResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneChiudiResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RevisioneChiudiResult;
        public RevisioneChiudiResponse()
        {
        }
        public RevisioneChiudiResponse(ResponseInfo RevisioneChiudiResult)
        {
            this.RevisioneChiudiResult = RevisioneChiudiResult;
        }
    }

    [MessageContract(WrapperName = "RevisioneDelete", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDeleteRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
        public RevisioneDeleteRequest()
        {
        }
        public RevisioneDeleteRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }

    [MessageContract(WrapperName = "RevisioneDeleteResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDeleteResponse
    {
        /// <summary>
        /// Unlike the other write operations in this namespace, this one returns an SQLResult
        /// instead of a ResponseInfo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public SQLResult RevisioneDeleteResult;
        public RevisioneDeleteResponse()
        {
        }
        public RevisioneDeleteResponse(SQLResult RevisioneDeleteResult)
        {
            this.RevisioneDeleteResult = RevisioneDeleteResult;
        }
    }

    /// <summary>
    /// Has no body members, so the RevisioneGetDataSet wrapper element is sent empty and only the
    /// LogonInfo header carries data.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneGetDataSet", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneGetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        public RevisioneGetDataSetRequest()
        {
        }
        public RevisioneGetDataSetRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "RevisioneGetDataSetResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneGetDataSetResponse
    {
        /// <summary>
        /// Like GetCompartimentoResult, an untyped DataSet whose tables the contract does not fix.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet RevisioneGetDataSetResult;
        public RevisioneGetDataSetResponse()
        {
        }
        public RevisioneGetDataSetResponse(DataSet RevisioneGetDataSetResult)
        {
            this.RevisioneGetDataSetResult = RevisioneGetDataSetResult;
        }
    }

    /// <summary>
    /// Carries three ids plus Note and GiudicePopolare. The ints default to 0 and Note to null when
    /// not set, and nothing here checks that IDDettaglio belongs to IDRevisione.
    /// </summary>
    [MessageContract(WrapperName = "RevisioneDettagliDeleteIncompatibilitaGiudicePopolare", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteIncompatibilitaGiudicePopolareRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int IDDettaglio;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public string Note;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public TipoGiudicePopolare GiudicePopolare;
        public RevisioneDettagliDeleteIncompatibilitaGiudicePopolareRequest()
        {
        }
        /// <summary>
        /// IDRevisione, IDDettaglio and IDCittadino are adjacent int parameters, so passing them in
        /// the wrong order compiles without error.
        /// </summary>
        public RevisioneDettagliDeleteIncompatibilitaGiudicePopolareRequest(LogonInfo LogonInfo, int IDRevisione, int IDDettaglio, int IDCittadino, string Note, TipoGiudicePopolare GiudicePopolare)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
            this.IDDettaglio = IDDettaglio;
            this.IDCittadino = IDCittadino;
            this.Note = Note;
            this.GiudicePopolare = GiudicePopolare;
        }
    }

    [MessageContract(WrapperName = "RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResponse
    {
        /// <summary>
        /// The result element name repeats the full operation name plus Result, matching the
        /// pattern of every other response here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResult;
        public RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResponse()
        {
        }
        public RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResponse(ResponseInfo RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResult)
        {
            this.RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResult = RevisioneDettagliDeleteIncompatibilitaGiudicePopolareResult;
        }
    }
}

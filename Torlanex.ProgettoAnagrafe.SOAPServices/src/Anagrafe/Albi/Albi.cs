/*
 * Defines the WCF message contracts for a set of SOAP operations: each request class carries a
 * LogonInfo as a SOAP header plus its arguments as ordered body elements, and each response class
 * carries one result body element. Every contract is wrapped, so the body members sit inside a
 * single element whose name and namespace come from the MessageContract attribute. Request
 * wrappers use the bare operation name, while response wrappers add a Response suffix. The classes
 * hold no logic beyond constructors; the framework serializes them purely from the attributes.
 * Results come back as ResponseInfo, SQLResult, a PreEstrazione object or an untyped DataSet,
 * depending on the operation.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi
{
    /// <summary>
    /// Reply for the DomandeDelete operation; the single result is written inside a
    /// DomandeDeleteResponse element in the shared namespace, so changing WrapperName or
    /// WrapperNamespace changes the XML every client parses.
    /// </summary>
    [MessageContract(WrapperName = "DomandeDeleteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DomandeDeleteResponse
    {

        /// <summary>
        /// Order = 0 makes this the first and only element inside the wrapper; its element name
        /// defaults to the field name, so renaming the field renames the element on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DomandeDeleteResult;

        /// <summary>
        /// Lets the message be created empty and filled afterwards; the result stays null until
        /// assigned.
        /// </summary>
        public DomandeDeleteResponse()
        {
        }

        public DomandeDeleteResponse(ResponseInfo DomandeDeleteResult)
        {
            // The parameter has the same name as the field, so the this. prefix is what targets
            // the field; without it the parameter would be assigned to itself and the field would
            // stay null.
            this.DomandeDeleteResult = DomandeDeleteResult;
        }
    }

    /// <summary>
    /// Request for the DomandeInsert operation; the incoming body element must carry exactly this
    /// wrapper name and namespace to be bound to this class.
    /// </summary>
    [MessageContract(WrapperName = "DomandeInsert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DomandeInsertRequest
    {
        /// <summary>
        /// Sent as a SOAP header, not inside the DomandeInsert wrapper, so it takes no part in the
        /// body Order sequence and can be read separately from the arguments.
        /// </summary>
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Body members are written in ascending Order, here 0 to 5: Tipo, GiudicePopolare,
        /// IDCittadino, Data, Protocollo, Status. Changing a value reorders the elements that
        /// clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public TipoAlbo Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public TipoGiudicePopolare GiudicePopolare;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;

        /// <summary>
        /// A value type: an instance built with the parameterless constructor holds
        /// DateTime.MinValue here until it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime Data;

        /// <summary>
        /// Reference type, so it is null until assigned; the contract itself places no length or
        /// format rule on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Protocollo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public TipoStatusDomandeAlbo Status;

        public DomandeInsertRequest()
        {
        }

        /// <summary>
        /// Arguments follow the header first, then the body Order; each one is copied straight into
        /// the field of the same name with no checks.
        /// </summary>
        public DomandeInsertRequest(LogonInfo LogonInfo, TipoAlbo Tipo, TipoGiudicePopolare GiudicePopolare, int IDCittadino, System.DateTime Data, string Protocollo, TipoStatusDomandeAlbo Status)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.GiudicePopolare = GiudicePopolare;
            this.IDCittadino = IDCittadino;
            this.Data = Data;
            this.Protocollo = Protocollo;
            this.Status = Status;
        }
    }

    [MessageContract(WrapperName = "DomandeInsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DomandeInsertResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DomandeInsertResult;

        public DomandeInsertResponse()
        {
        }

        public DomandeInsertResponse(ResponseInfo DomandeInsertResult)
        {
            this.DomandeInsertResult = DomandeInsertResult;
        }
    }

    /// <summary>
    /// Request for GetDataSetDettagli; besides the logon header it carries one integer body
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetDettagli", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetDettagliRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// An int defaults to 0 when the message is built empty, so a request whose field was never
        /// set still sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDRevisione;

        public GetDataSetDettagliRequest()
        {
        }

        public GetDataSetDettagliRequest(LogonInfo LogonInfo, int IDRevisione)
        {
            this.LogonInfo = LogonInfo;
            this.IDRevisione = IDRevisione;
        }
    }

    [MessageContract(WrapperName = "GetDataSetDettagliResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetDettagliResponse
    {

        /// <summary>
        /// A DataSet is sent as XML together with its schema, so the tables and columns a client
        /// receives are whatever the service fills in; this contract fixes none of them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetDettagliResult;

        public GetDataSetDettagliResponse()
        {
        }

        public GetDataSetDettagliResponse(System.Data.DataSet GetDataSetDettagliResult)
        {
            this.GetDataSetDettagliResult = GetDataSetDettagliResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneGetDataSetScrutatoriValidi; same shape as the other
    /// single-IDElezione requests, differing only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGetDataSetScrutatoriValidi", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetScrutatoriValidiRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The only body element, at Order 0; 0 is what an empty-built request sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazioneGetDataSetScrutatoriValidiRequest()
        {
        }

        public PreEstrazioneGetDataSetScrutatoriValidiRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Reply carrying an untyped DataSet, so callers must know the expected table layout
    /// themselves.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGetDataSetScrutatoriValidiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetScrutatoriValidiResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet PreEstrazioneGetDataSetScrutatoriValidiResult;

        public PreEstrazioneGetDataSetScrutatoriValidiResponse()
        {
        }

        public PreEstrazioneGetDataSetScrutatoriValidiResponse(System.Data.DataSet PreEstrazioneGetDataSetScrutatoriValidiResult)
        {
            this.PreEstrazioneGetDataSetScrutatoriValidiResult = PreEstrazioneGetDataSetScrutatoriValidiResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneGetDataSetSupplentiDisponibili; one IDElezione body element after
    /// the logon header.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGetDataSetSupplentiDisponibili", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetSupplentiDisponibiliRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazioneGetDataSetSupplentiDisponibiliRequest()
        {
        }

        public PreEstrazioneGetDataSetSupplentiDisponibiliRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Reply carrying an untyped DataSet, read the same way as the other DataSet results in this
    /// namespace.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGetDataSetSupplentiDisponibiliResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetSupplentiDisponibiliResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet PreEstrazioneGetDataSetSupplentiDisponibiliResult;

        public PreEstrazioneGetDataSetSupplentiDisponibiliResponse()
        {
        }

        public PreEstrazioneGetDataSetSupplentiDisponibiliResponse(System.Data.DataSet PreEstrazioneGetDataSetSupplentiDisponibiliResult)
        {
            this.PreEstrazioneGetDataSetSupplentiDisponibiliResult = PreEstrazioneGetDataSetSupplentiDisponibiliResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazionePulisci, taking only an IDElezione besides the logon header.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazionePulisci", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazionePulisciRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazionePulisciRequest()
        {
        }

        public PreEstrazionePulisciRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Reply whose only content is a ResponseInfo, the same result type used by most operations
    /// here.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazionePulisciResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazionePulisciResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazionePulisciResult;

        public PreEstrazionePulisciResponse()
        {
        }

        public PreEstrazionePulisciResponse(ResponseInfo PreEstrazionePulisciResult)
        {
            this.PreEstrazionePulisciResult = PreEstrazionePulisciResult;
        }
    }

    /// <summary>
    /// Request for SetRinunciatario; five body elements at Order 0 to 4 follow the logon header.
    /// </summary>
    [MessageContract(WrapperName = "SetRinunciatario", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetRinunciatarioRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        /// <summary>
        /// IDCittadino and IDCittadinoSupplente are both int and adjacent, so swapping them
        /// anywhere still compiles and serializes; only the element names tell them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadinoSupplente;

        /// <summary>
        /// Its wire form comes from the TipoRinunciatario type, so renaming that type's members
        /// changes what is sent here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public TipoRinunciatario Rinunciatario;

        /// <summary>
        /// A bool defaults to false, so an empty-built request sends false unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public bool RinunciatarioGiustificato;

        public SetRinunciatarioRequest()
        {
        }

        /// <summary>
        /// Three consecutive int parameters (IDElezione, IDCittadino, IDCittadinoSupplente);
        /// argument order is the only guard against mixing them up.
        /// </summary>
        public SetRinunciatarioRequest(LogonInfo LogonInfo, int IDElezione, int IDCittadino, int IDCittadinoSupplente, TipoRinunciatario Rinunciatario, bool RinunciatarioGiustificato)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.IDCittadino = IDCittadino;
            this.IDCittadinoSupplente = IDCittadinoSupplente;
            this.Rinunciatario = Rinunciatario;
            this.RinunciatarioGiustificato = RinunciatarioGiustificato;
        }
    }

    /// <summary>
    /// Reply for SetRinunciatario with a single ResponseInfo element.
    /// </summary>
    [MessageContract(WrapperName = "SetRinunciatarioResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SetRinunciatarioResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo SetRinunciatarioResult;

        public SetRinunciatarioResponse()
        {
        }

        public SetRinunciatarioResponse(ResponseInfo SetRinunciatarioResult)
        {
            this.SetRinunciatarioResult = SetRinunciatarioResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazione70enni, taking only an IDElezione besides the logon header.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazione70enni", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazione70enniRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazione70enniRequest()
        {
        }

        public PreEstrazione70enniRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Reply holding a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazione70enniResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazione70enniResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazione70enniResult;

        public PreEstrazione70enniResponse()
        {
        }

        public PreEstrazione70enniResponse(ResponseInfo PreEstrazione70enniResult)
        {
            this.PreEstrazione70enniResult = PreEstrazione70enniResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneSospendi; same single-IDElezione shape as the requests above.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneSospendi", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneSospendiRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazioneSospendiRequest()
        {
        }

        public PreEstrazioneSospendiRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }

    /// <summary>
    /// Reply holding a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneSospendiResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneSospendiResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazioneSospendiResult;

        public PreEstrazioneSospendiResponse()
        {
        }

        public PreEstrazioneSospendiResponse(ResponseInfo PreEstrazioneSospendiResult)
        {
            this.PreEstrazioneSospendiResult = PreEstrazioneSospendiResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneUpdate; body order is IDElezione, IDCittadino, Sospeso,
    /// SospesoNote.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneUpdate", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneUpdateRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// Defaults to false in an empty-built request, so sending without setting it transmits
        /// false rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public bool Sospeso;

        /// <summary>
        /// Null unless assigned; nothing here ties it to the value of Sospeso.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string SospesoNote;

        public PreEstrazioneUpdateRequest()
        {
        }

        public PreEstrazioneUpdateRequest(LogonInfo LogonInfo, int IDElezione, int IDCittadino, bool Sospeso, string SospesoNote)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.IDCittadino = IDCittadino;
            this.Sospeso = Sospeso;
            this.SospesoNote = SospesoNote;
        }
    }

    /// <summary>
    /// Reply for PreEstrazioneUpdate.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneUpdateResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneUpdateResponse
    {

        /// <summary>
        /// Unlike the neighbouring replies this returns a SQLResult, not a ResponseInfo, so callers
        /// must read a different result shape for this operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult PreEstrazioneUpdateResult;

        public PreEstrazioneUpdateResponse()
        {
        }

        public PreEstrazioneUpdateResponse(SQLResult PreEstrazioneUpdateResult)
        {
            this.PreEstrazioneUpdateResult = PreEstrazioneUpdateResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneInsert; body order is IDElezione, IDCittadino, RichiestaData,
    /// RichiestaNr.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneInsert", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneInsertRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// Holds DateTime.MinValue when the request is built empty and never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime RichiestaData;

        /// <summary>
        /// A string, so it is sent as text with no numeric check, whatever its name suggests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string RichiestaNr;

        public PreEstrazioneInsertRequest()
        {
        }

        public PreEstrazioneInsertRequest(LogonInfo LogonInfo, int IDElezione, int IDCittadino, System.DateTime RichiestaData, string RichiestaNr)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.IDCittadino = IDCittadino;
            this.RichiestaData = RichiestaData;
            this.RichiestaNr = RichiestaNr;
        }
    }

    /// <summary>
    /// Reply holding a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneInsertResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneInsertResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazioneInsertResult;

        public PreEstrazioneInsertResponse()
        {
        }

        public PreEstrazioneInsertResponse(ResponseInfo PreEstrazioneInsertResult)
        {
            this.PreEstrazioneInsertResult = PreEstrazioneInsertResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneDelete, keyed by the IDElezione and IDCittadino pair.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneDelete", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneDeleteRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        /// <summary>
        /// Second body element; with IDElezione it forms the pair the request carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        public PreEstrazioneDeleteRequest()
        {
        }

        public PreEstrazioneDeleteRequest(LogonInfo LogonInfo, int IDElezione, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply holding a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneDeleteResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneDeleteResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazioneDeleteResult;

        public PreEstrazioneDeleteResponse()
        {
        }

        public PreEstrazioneDeleteResponse(ResponseInfo PreEstrazioneDeleteResult)
        {
            this.PreEstrazioneDeleteResult = PreEstrazioneDeleteResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneRead, keyed by the same IDElezione and IDCittadino pair as the
    /// delete request.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneRead", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneReadRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        public PreEstrazioneReadRequest()
        {
        }

        public PreEstrazioneReadRequest(LogonInfo LogonInfo, int IDElezione, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Reply for PreEstrazioneRead.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneReadResponse
    {

        /// <summary>
        /// Returns a typed PreEstrazione object rather than a ResponseInfo or DataSet, so its
        /// element layout follows that class's serialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public PreEstrazione PreEstrazioneReadResult;

        public PreEstrazioneReadResponse()
        {
        }

        public PreEstrazioneReadResponse(PreEstrazione PreEstrazioneReadResult)
        {
            this.PreEstrazioneReadResult = PreEstrazioneReadResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneGenera; unlike the other requests it sends a DataSet from the
    /// client to the service.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGenera", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGeneraRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        /// <summary>
        /// Second body element; the contract fixes no table layout, so sender and service must
        /// agree on the DataSet's contents outside this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.Data.DataSet DataSetOrdinato;

        public PreEstrazioneGeneraRequest()
        {
        }

        /// <summary>
        /// Copies the header, the integer and the DataSet reference into the fields; the DataSet is
        /// stored as passed, so it can still be changed through the caller's reference until the
        /// message is sent.
        /// </summary>
        public PreEstrazioneGeneraRequest(LogonInfo LogonInfo, int IDElezione, System.Data.DataSet DataSetOrdinato)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
            this.DataSetOrdinato = DataSetOrdinato;
        }
    }

    /// <summary>
    /// Reply holding a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGeneraResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGeneraResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo PreEstrazioneGeneraResult;

        public PreEstrazioneGeneraResponse()
        {
        }

        public PreEstrazioneGeneraResponse(ResponseInfo PreEstrazioneGeneraResult)
        {
            this.PreEstrazioneGeneraResult = PreEstrazioneGeneraResult;
        }
    }

    /// <summary>
    /// Request for PreEstrazioneGetDataSet; same single-IDElezione shape as the other PreEstrazione
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "PreEstrazioneGetDataSet", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetRequest
    {
        [MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The only body element, at Order 0; an empty-built request sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDElezione;

        public PreEstrazioneGetDataSetRequest()
        {
        }

        /// <summary>
        /// Sets the header and the only body element; the parameterless constructor leaves
        /// LogonInfo null and IDElezione 0.
        /// </summary>
        public PreEstrazioneGetDataSetRequest(LogonInfo LogonInfo, int IDElezione)
        {
            this.LogonInfo = LogonInfo;
            this.IDElezione = IDElezione;
        }
    }
}

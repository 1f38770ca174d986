/*
 * Declares the WCF message contracts for the progettoanagrafe SOAP operations on Accertamenti and
 * AccertamentiUscite, with one class per request or response wrapper. Each request class carries a
 * LogonInfo as a SOAP header and its operation arguments as ordered body members inside a named
 * wrapper element. Each response class carries a single result body member: a ResponseInfo, a
 * DataSet, a DatiAccertamenti, an Uscite or a byte array. The classes hold no logic. Callers fill
 * the public fields, either directly or through the field-setting constructor, and WCF serializes
 * them by wrapper name, namespace and Order. Because those names, namespaces and orders are the
 * wire contract, they must match the peer endpoint exactly.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{
    /// <summary>
    /// With IsWrapped true, the single result is written inside an
    /// AccertamentiUsciteIncludiGeneraResponse element in the service namespace. Renaming the
    /// wrapper or the namespace changes the XML, and a peer built against the old names would no
    /// longer recognise the reply.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteIncludiGeneraResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteIncludiGeneraResponse
    {
        /// <summary>
        /// The field name is the element name on the wire, so it has to stay
        /// AccertamentiUsciteIncludiGeneraResult even though it reads oddly in C#.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AccertamentiUsciteIncludiGeneraResult;

        /// <summary>
        /// The empty constructor leaves the result null, so the serialization layer can create the
        /// message first and assign the field afterwards.
        /// </summary>
        public AccertamentiUsciteIncludiGeneraResponse()
        {
        }

        /// <summary>
        /// Stores the given ResponseInfo reference in the body field as it is; no copy or
        /// validation is made.
        /// </summary>
        public AccertamentiUsciteIncludiGeneraResponse(ResponseInfo AccertamentiUsciteIncludiGeneraResult)
        {
            this.AccertamentiUsciteIncludiGeneraResult = AccertamentiUsciteIncludiGeneraResult;
        }
    }

    /// <summary>
    /// Delete request wrapper: LogonInfo travels in the SOAP header and IDAccertamento is the only
    /// body element, so the whole call is keyed by a single integer.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiDelete", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiDeleteRequest
    {
        /// <summary>
        /// Sent as a header rather than inside the AccertamentiDelete wrapper, which keeps
        /// credentials outside the operation arguments; every request class in this file places
        /// LogonInfo the same way.
        /// </summary>
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 makes this the first and only child of the wrapper; an int that is never
        /// assigned is sent as 0 rather than left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        /// <summary>
        /// Leaves LogonInfo null and IDAccertamento 0 until the fields are assigned.
        /// </summary>
        public AccertamentiDeleteRequest()
        {
        }

        /// <summary>
        /// Arguments map one to one onto the fields: new AccertamentiDeleteRequest(logon, 42)
        /// yields a header holding logon and a body element IDAccertamento with value 42.
        /// </summary>
        public AccertamentiDeleteRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    /// <summary>
    /// The ResponseInfo result is the only body member, so any outcome detail for the delete has to
    /// be carried inside that object.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiDeleteResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiDeleteResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AccertamentiDeleteResult;

        public AccertamentiDeleteResponse()
        {
        }

        public AccertamentiDeleteResponse(ResponseInfo AccertamentiDeleteResult)
        {
            this.AccertamentiDeleteResult = AccertamentiDeleteResult;
        }
    }

    /// <summary>
    /// Same header and body shape as the delete request, but under the ReadFileAccertamento wrapper
    /// name, which is what tells the service which operation to run.
    /// </summary>
    [MessageContract(WrapperName = "ReadFileAccertamento", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadFileAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

       /// <summary>
       /// The single integer key for the file lookup, written at Order 0 in the service namespace.
       /// </summary>
       [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        public ReadFileAccertamentoRequest()
        {
        }

        public ReadFileAccertamentoRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    /// <summary>
    /// Returns raw file content instead of a structured object; the byte array is the only body
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "ReadFileAccertamentoResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadFileAccertamentoResponse
    {
        /// <summary>
        /// XmlElement with DataType base64Binary asks the XmlSerializer to write the bytes as
        /// base64 text, so the array {1, 2, 3} goes on the wire as AQID and is decoded back to the
        /// same three bytes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] ReadFileAccertamentoResult;

        /// <summary>
        /// Leaves the byte array null until it is assigned.
        /// </summary>
        public ReadFileAccertamentoResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference; changing that array afterwards changes what gets
        /// serialized if the message has not been sent yet.
        /// </summary>
        public ReadFileAccertamentoResponse(byte[] ReadFileAccertamentoResult)
        {
            this.ReadFileAccertamentoResult = ReadFileAccertamentoResult;
        }
    }

    /// <summary>
    /// Detail lookup keyed by IDAccertamento; the reply comes back as a DataSet instead of a typed
    /// model.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetAccertamentiDettagliByIDAccertamento", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetAccertamentiDettagliByIDAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        public GetDataSetAccertamentiDettagliByIDAccertamentoRequest()
        {
        }

        public GetDataSetAccertamentiDettagliByIDAccertamentoRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    /// <summary>
    /// The result is a System.Data.DataSet, so callers read tables and columns by name and nothing
    /// at compile time checks their shape.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetAccertamentiDettagliByIDAccertamentoResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetAccertamentiDettagliByIDAccertamentoResponse
    {
        /// <summary>
        /// Sole body member at Order 0; its tables and rows are whatever the service puts in them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetAccertamentiDettagliByIDAccertamentoResult;

        public GetDataSetAccertamentiDettagliByIDAccertamentoResponse()
        {
        }

        public GetDataSetAccertamentiDettagliByIDAccertamentoResponse(System.Data.DataSet GetDataSetAccertamentiDettagliByIDAccertamentoResult)
        {
            this.GetDataSetAccertamentiDettagliByIDAccertamentoResult = GetDataSetAccertamentiDettagliByIDAccertamentoResult;
        }
    }

    /// <summary>
    /// Update request whose body is a single PratichaInCorsoAccertamentoDettaglioUpdateArgs object;
    /// despite the wrapper name, no separate citizen id field appears in the message.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiDettagliUpdateByIDCittadino", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiDettagliUpdateByIDCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// All update values travel inside DatiArgs, so adding a value means changing that type,
        /// not this wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public PratichaInCorsoAccertamentoDettaglioUpdateArgs DatiArgs;

        public AccertamentiDettagliUpdateByIDCittadinoRequest()
        {
        }

        public AccertamentiDettagliUpdateByIDCittadinoRequest(LogonInfo LogonInfo, PratichaInCorsoAccertamentoDettaglioUpdateArgs DatiArgs)
        {
            this.LogonInfo = LogonInfo;
            this.DatiArgs = DatiArgs;
        }
    }

    /// <summary>
    /// The result type is written with its full namespace, but it is the same ResponseInfo as the
    /// short name used elsewhere, since CommonServiceModels is imported.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiDettagliUpdateByIDCittadinoResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiDettagliUpdateByIDCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiDettagliUpdateByIDCittadinoResult;

        public AccertamentiDettagliUpdateByIDCittadinoResponse()
        {
        }

        public AccertamentiDettagliUpdateByIDCittadinoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiDettagliUpdateByIDCittadinoResult)
        {
            this.AccertamentiDettagliUpdateByIDCittadinoResult = AccertamentiDettagliUpdateByIDCittadinoResult;
        }
    }

    /// <summary>
    /// Conclusion request carrying three integer keys and a status value, in a fixed body order.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiConcludi", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiConcludiRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Orders 0 to 3 fix the element sequence as IDPratica, IDProcedimento, IDAccertamento,
        /// Status; reordering these attributes changes the XML the peer expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public int IDProcedimento;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public int IDAccertamento;

        /// <summary>
        /// Status uses the TipoStatusConclusioneAccertamento type from the Common models, so its
        /// values must agree with what the service understands.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoStatusConclusioneAccertamento Status;

        public AccertamentiConcludiRequest()
        {
        }

        /// <summary>
        /// For example, new AccertamentiConcludiRequest(logon, 10, 20, 30, s) sends logon in the
        /// header and a body with IDPratica 10, IDProcedimento 20, IDAccertamento 30 and then s,
        /// because the constructor parameters follow the same order as the Order values.
        /// </summary>
        public AccertamentiConcludiRequest(LogonInfo LogonInfo, int IDPratica, int IDProcedimento, int IDAccertamento, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoStatusConclusioneAccertamento Status)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.IDProcedimento = IDProcedimento;
            this.IDAccertamento = IDAccertamento;
            this.Status = Status;
        }
    }

    [MessageContract(WrapperName = "AccertamentiConcludiResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiConcludiResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiConcludiResult;

        public AccertamentiConcludiResponse()
        {
        }

        public AccertamentiConcludiResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiConcludiResult)
        {
            this.AccertamentiConcludiResult = AccertamentiConcludiResult;
        }
    }

    /// <summary>
    /// Read request keyed by IDAccertamento; unlike the detail and DataSet lookups, the reply comes
    /// back as a typed object.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiRead", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiReadRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        public AccertamentiReadRequest()
        {
        }

        public AccertamentiReadRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    [MessageContract(WrapperName = "AccertamentiReadResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiReadResponse
    {
        /// <summary>
        /// Returns a DatiAccertamenti model as the single body member instead of a DataSet.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public DatiAccertamenti AccertamentiReadResult;

        public AccertamentiReadResponse()
        {
        }

        public AccertamentiReadResponse(DatiAccertamenti AccertamentiReadResult)
        {
            this.AccertamentiReadResult = AccertamentiReadResult;
        }
    }

    /// <summary>
    /// Lookup keyed by IDPratica rather than IDAccertamento, returning every matching record as a
    /// DataSet.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiGetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        public AccertamentiGetDataSetRequest()
        {
        }

        public AccertamentiGetDataSetRequest(LogonInfo LogonInfo, int IDPratica)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
        }
    }

    /// <summary>
    /// The DataSet result is the only body member, in the same pattern as the other
    /// DataSet-returning responses here.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiGetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AccertamentiGetDataSetResult;

        public AccertamentiGetDataSetResponse()
        {
        }

        public AccertamentiGetDataSetResponse(System.Data.DataSet AccertamentiGetDataSetResult)
        {
            this.AccertamentiGetDataSetResult = AccertamentiGetDataSetResult;
        }
    }

    /// <summary>
    /// This request has no body members, so the AccertamentiUsciteGetDataSet wrapper element is
    /// empty and the only input the service receives is the LogonInfo header.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// With no body fields, the empty constructor leaves just LogonInfo to be set.
        /// </summary>
        public AccertamentiUsciteGetDataSetRequest()
        {
        }

        /// <summary>
        /// The only data this message can carry is the logon header, so this constructor fully
        /// populates the request.
        /// </summary>
        public AccertamentiUsciteGetDataSetRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AccertamentiUsciteGetDataSetResult;

        public AccertamentiUsciteGetDataSetResponse()
        {
        }

        public AccertamentiUsciteGetDataSetResponse(System.Data.DataSet AccertamentiUsciteGetDataSetResult)
        {
            this.AccertamentiUsciteGetDataSetResult = AccertamentiUsciteGetDataSetResult;
        }
    }

    /// <summary>
    /// Same shape as AccertamentiUsciteGetDataSetPraticaRequest, one IDPratica body element, so
    /// only the wrapper names ByPratica and Pratica tell the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSetByPratica", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetByPraticaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        public AccertamentiUsciteGetDataSetByPraticaRequest()
        {
        }

        public AccertamentiUsciteGetDataSetByPraticaRequest(LogonInfo LogonInfo, int IDPratica)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSetByPraticaResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetByPraticaResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AccertamentiUsciteGetDataSetByPraticaResult;

        public AccertamentiUsciteGetDataSetByPraticaResponse()
        {
        }

        public AccertamentiUsciteGetDataSetByPraticaResponse(System.Data.DataSet AccertamentiUsciteGetDataSetByPraticaResult)
        {
            this.AccertamentiUsciteGetDataSetByPraticaResult = AccertamentiUsciteGetDataSetByPraticaResult;
        }
    }

    /// <summary>
    /// IDPratica-keyed DataSet query under the AccertamentiUsciteGetDataSetPratica wrapper; keep
    /// its wrapper name distinct from the ByPratica variant.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSetPratica", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetPraticaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        public AccertamentiUsciteGetDataSetPraticaRequest()
        {
        }

        public AccertamentiUsciteGetDataSetPraticaRequest(LogonInfo LogonInfo, int IDPratica)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteGetDataSetPraticaResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteGetDataSetPraticaResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AccertamentiUsciteGetDataSetPraticaResult;

        public AccertamentiUsciteGetDataSetPraticaResponse()
        {
        }

        public AccertamentiUsciteGetDataSetPraticaResponse(System.Data.DataSet AccertamentiUsciteGetDataSetPraticaResult)
        {
            this.AccertamentiUsciteGetDataSetPraticaResult = AccertamentiUsciteGetDataSetPraticaResult;
        }
    }

    /// <summary>
    /// Delete on the uscite side is keyed by IDUscita, not by IDAccertamento or IDPratica.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteDelete", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteDeleteRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// IDUscita is the only body value; an unset field still goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDUscita;

        public AccertamentiUsciteDeleteRequest()
        {
        }

        public AccertamentiUsciteDeleteRequest(LogonInfo LogonInfo, int IDUscita)
        {
            this.LogonInfo = LogonInfo;
            this.IDUscita = IDUscita;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteDeleteResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteDeleteResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteDeleteResult;

        public AccertamentiUsciteDeleteResponse()
        {
        }

        public AccertamentiUsciteDeleteResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteDeleteResult)
        {
            this.AccertamentiUsciteDeleteResult = AccertamentiUsciteDeleteResult;
        }
    }

    /// <summary>
    /// Single-record read on the uscite side, keyed by IDUscita, whose reply is typed as Uscite.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteRead", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteReadRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDUscita;

        public AccertamentiUsciteReadRequest()
        {
        }

        public AccertamentiUsciteReadRequest(LogonInfo LogonInfo, int IDUscita)
        {
            this.LogonInfo = LogonInfo;
            this.IDUscita = IDUscita;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteReadResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteReadResponse
    {
        /// <summary>
        /// Uscite is returned as the single body member, in contrast to the DataSet returned by the
        /// list-style uscite queries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Uscite AccertamentiUsciteReadResult;

        public AccertamentiUsciteReadResponse()
        {
        }

        public AccertamentiUsciteReadResponse(Uscite AccertamentiUsciteReadResult)
        {
            this.AccertamentiUsciteReadResult = AccertamentiUsciteReadResult;
        }
    }

    /// <summary>
    /// Insert request with five ordered body members: IDPratica, DataPrevista, DataEffettiva,
    /// AgenteAccertatore, Note. The new record is tied to a pratica by IDPratica, and the result is
    /// a ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteInsert", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteInsertRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDPratica;

        /// <summary>
        /// DateTime is not nullable, so a field left unset is sent as DateTime.MinValue rather than
        /// being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataPrevista;

        /// <summary>
        /// Serialized at Order 2, right after DataPrevista; the same DateTime.MinValue default
        /// applies if it is never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DataEffettiva;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public int AgenteAccertatore;

        /// <summary>
        /// Note is the last body element at Order 4 and is the only string argument of the insert.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public string Note;

        /// <summary>
        /// After this constructor, LogonInfo and Note are null, the ints are 0 and both dates are
        /// DateTime.MinValue.
        /// </summary>
        public AccertamentiUsciteInsertRequest()
        {
        }

        /// <summary>
        /// Parameter order matches the Order values, so new AccertamentiUsciteInsertRequest(logon,
        /// 7, prev, eff, 3, "x") produces body elements IDPratica 7, DataPrevista prev,
        /// DataEffettiva eff, AgenteAccertatore 3 and Note x, in that order.
        /// </summary>
        public AccertamentiUsciteInsertRequest(LogonInfo LogonInfo, int IDPratica, System.DateTime DataPrevista, System.DateTime DataEffettiva, int AgenteAccertatore, string Note)
        {
            this.LogonInfo = LogonInfo;
            this.IDPratica = IDPratica;
            this.DataPrevista = DataPrevista;
            this.DataEffettiva = DataEffettiva;
            this.AgenteAccertatore = AgenteAccertatore;
            this.Note = Note;
        }
    }

    [MessageContract(WrapperName = "AccertamentiUsciteInsertResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteInsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteInsertResult;

        public AccertamentiUsciteInsertResponse()
        {
        }

        public AccertamentiUsciteInsertResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteInsertResult)
        {
            this.AccertamentiUsciteInsertResult = AccertamentiUsciteInsertResult;
        }
    }

    /// <summary>
    /// Same fields as the insert request except that the first body member is IDUscita, so an
    /// update targets an existing uscita instead of a pratica.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteUpdate", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteUpdateRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// IDUscita takes the Order 0 slot that IDPratica holds in the insert; the remaining four
        /// members keep the same orders as in the insert.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public int IDUscita;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataPrevista;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DataEffettiva;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public int AgenteAccertatore;

        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public string Note;

        /// <summary>
        /// Leaves every field at its default (null, 0 or DateTime.MinValue), so a partially filled
        /// update still sends all five body elements.
        /// </summary>
        public AccertamentiUsciteUpdateRequest()
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same name; all five body values are sent
        /// together, so the message has no way to leave out a single value.
        /// </summary>
        public AccertamentiUsciteUpdateRequest(LogonInfo LogonInfo, int IDUscita, System.DateTime DataPrevista, System.DateTime DataEffettiva, int AgenteAccertatore, string Note)
        {
            this.LogonInfo = LogonInfo;
            this.IDUscita = IDUscita;
            this.DataPrevista = DataPrevista;
            this.DataEffettiva = DataEffettiva;
            this.AgenteAccertatore = AgenteAccertatore;
            this.Note = Note;
        }
    }

    /// <summary>
    /// Wraps the ResponseInfo returned by the uscite update, using the same single-result pattern
    /// as the other write operations in this file.
    /// </summary>
    [MessageContract(WrapperName = "AccertamentiUsciteUpdateResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiUsciteUpdateResponse
    {
        /// <summary>
        /// Sole body member at Order 0; the element name AccertamentiUsciteUpdateResult must match
        /// what the service writes for the reply to deserialize into this field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteUpdateResult;

        public AccertamentiUsciteUpdateResponse()
        {
        }

        public AccertamentiUsciteUpdateResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiUsciteUpdateResult)
        {
            this.AccertamentiUsciteUpdateResult = AccertamentiUsciteUpdateResult;
        }
    }
}

/*
 * Declares a WCF contract for an attachment SOAP service, plus the wrapped message types that two
 * of its operations use. A caller builds an InsertRequest or GetFileRequest and passes it to
 * InsertAsync or GetFileAsync. The reply comes back as a wrapper whose single field holds the
 * result. The other operations take plain parameters. Every operation uses the XmlSerializer, so
 * field names, parameter names, namespaces and Order values fix the XML that is sent. Renaming any
 * of them changes the wire format.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Allegati
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using Common.Models.Base;
    using CommonServiceModels;

    // Define the service contract for Allegati
    [ServiceContract(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName = "Allegati.AllegatiSoap")]
    public interface AllegatiSoap
    {
        /// <summary>
        /// WCF strips the Async suffix, so the operation is TestConnettivita. The explicit Action
        /// must match the SOAPAction the service expects, and ReplyAction "*" accepts a reply
        /// carrying any action.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// The request is a message contract, so its fields form the body directly under the Insert
        /// wrapper element instead of being wrapped again as a parameter.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<InsertResponse> InsertAsync(InsertRequest request);

        /// <summary>
        /// With plain parameters, WCF wraps the call in an element named after the operation and
        /// uses the parameter name ID as the child element name, so renaming or recasing ID changes
        /// the message.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<Allegato> ReadAsync(int ID);

        /// <summary>
        /// The DataSet result is read and written through DataSet's own XML support rather than
        /// field by field.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataset", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDatasetAsync(TipoRiferimento Tipo, int IDRiferimento);

        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/Delete", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<SQLResult> DeleteAsync(int ID);

        /// <summary>
        /// The int array is sent as one IDRiferimento element holding a list of int elements, so
        /// several reference IDs go in a single call.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDatasetByArray", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> GetDatasetByArrayAsync(TipoRiferimento Tipo, int[] IDRiferimento);

        /// <summary>
        /// Uses the GetFileRequest and GetFileResponse wrappers declared below, and the file
        /// content comes back as the byte array in GetFileResult.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetFile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<GetFileResponse> GetFileAsync(GetFileRequest request);

        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetTextTipoFile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<string> GetTextTipoFileAsync(TipoFile Tipo);
    }

    // Define message contracts for operation parameters and return values
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        /// <summary>
        /// Order values 0 to 7 fix the sequence of child elements inside Insert, so a new member
        /// needs an Order that fits where the service expects it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 0)]
        public TipoRiferimento Riferimento;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 1)]
        public int IDRiferimento;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 2)]
        public string FileNome;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 3)]
        public string Oggetto;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 4)]
        public string Note;

        /// <summary>
        /// base64Binary sends the bytes as base64 text at four characters per three bytes, so a 3
        /// MB document becomes about 4 MB in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 5)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] Documento;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 6)]
        public bool DuplicatiAmmessi;

        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 7)]
        public int IDStatoCivileTipoAllegato;

        /// <summary>
        /// The serializer needs this parameterless constructor to create the object before filling
        /// its fields from an incoming message.
        /// </summary>
        public InsertRequest()
        {
        }

        /// <summary>
        /// The parameters shadow the fields of the same name, which is why every assignment goes
        /// through this.
        /// </summary>
        public InsertRequest(TipoRiferimento Riferimento, int IDRiferimento, string FileNome, string Oggetto, string Note, byte[] Documento, bool DuplicatiAmmessi, int IDStatoCivileTipoAllegato)
        {
            this.Riferimento = Riferimento;
            this.IDRiferimento = IDRiferimento;
            this.FileNome = FileNome;
            this.Oggetto = Oggetto;
            this.Note = Note;
            this.Documento = Documento;
            this.DuplicatiAmmessi = DuplicatiAmmessi;
            this.IDStatoCivileTipoAllegato = IDStatoCivileTipoAllegato;
        }
    }

    /// <summary>
    /// The single InsertResult member carries the ResponseInfo returned for the Insert call.
    /// </summary>
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertResult;

        public InsertResponse()
        {
        }

        public InsertResponse(ResponseInfo InsertResult)
        {
            this.InsertResult = InsertResult;
        }
    }

    /// <summary>
    /// The GetFile body carries only the attachment ID.
    /// </summary>
    [MessageContract(WrapperName = "GetFile", WrapperNamespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetFileRequest
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public GetFileRequest()
        {
        }

        public GetFileRequest(int ID)
        {
            this.ID = ID;
        }
    }

    [MessageContract(WrapperName = "GetFileResponse", WrapperNamespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetFileResponse
    {
        /// <summary>
        /// The serializer decodes the base64 text of GetFileResult back into this byte array on
        /// receipt.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetFileResult;

        public GetFileResponse()
        {
        }

        public GetFileResponse(byte[] GetFileResult)
        {
            this.GetFileResult = GetFileResult;
        }
    }
}

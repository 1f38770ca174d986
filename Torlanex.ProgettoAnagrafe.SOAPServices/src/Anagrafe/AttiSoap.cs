/*
 * Declares a WCF contract for a SOAP service that reads a Key by ID, reads and writes the
 * StatoAtto of an IDAttoStatoCivile, reads a RaccordoStatoCivile, lists records filtered by
 * FiltroStatoAtto and inserts a record. All operations use the XmlSerializer with explicit Action
 * URIs. Parameter names become XML element names, so renaming one changes the message. The Key
 * returned by GetChiaveByIDAsync is the same type that RaccordoInsertAsync takes as Chiave.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Common.Models.Base;
    using CommonServiceModels;

    // Define the service contract
    [ServiceContract(Namespace = "http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName = "ServiceReference1.AttiSoap")]
    public interface AttiSoap
    {
        /// <summary>
        /// This uses the same Action URI as TestConnettivita in AllegatiSoap, so the action alone
        /// does not tell calls to the two services apart.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<bool> TestConnettivitaAsync();

        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetChiaveByID", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<Key> GetChiaveByIDAsync(int ID);

        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetStatusByIDAttoStatoCivile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<StatoAtto> GetStatusByIDAttoStatoCivileAsync(int IDAttoStatoCivile);

        /// <summary>
        /// Returns a ResponseInfo rather than the stored status, so reading the status back needs
        /// GetStatusByIDAttoStatoCivileAsync.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/SetStatusByIDAttoStatoCivile", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<ResponseInfo> SetStatusByIDAttoStatoCivileAsync(int IDAttoStatoCivile, StatoAtto NewStatus);

        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<RaccordoStatoCivile> ReadAsync(int ID);

        /// <summary>
        /// The filter is sent as an element named Stato, and the matching rows come back in a
        /// DataSet.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/RaccordoGetDataSet", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<System.Data.DataSet> RaccordoGetDataSetAsync(FiltroStatoAtto Stato);

        /// <summary>
        /// The three parameters go out in order as Chiave, Stato and Note elements under a
        /// RaccordoInsert wrapper.
        /// </summary>
        [OperationContract(Action = "http://www.anagrafe-ws.example/webservice/progettoanagrafe/RaccordoInsert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(IData))]
        Task<ResponseInfo> RaccordoInsertAsync(Key Chiave, StatoAtto Stato, string Note);
    }
}

/*
 * Declares the client-side WCF contract for the Ente service. Every operation takes a single
 * request object and returns a response object instead of plain parameters, so those wrapper
 * types, not this interface, fix the shape of each message. Only four operations are exposed: a
 * connectivity test, a schema call, a read and an insert.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente {
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// The ConfigurationName ServiceReference1.EnteSoap is the name that the client endpoint
    /// configuration must use for this contract.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.EnteSoap")]
    public interface EnteSoap {
        
        /// <summary>
        /// Unlike TestConnettivita in the other contracts, this one registers IData and goes
        /// through TestConnettivitaRequest and TestConnettivitaResponse. Callers therefore build a
        /// request object and read the result from the response object rather than receiving a
        /// bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.TestConnettivitaResponse> TestConnettivitaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.TestConnettivitaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetSchema", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.GetSchemaResponse> GetSchemaAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.GetSchemaRequest request);
        
        /// <summary>
        /// The request and response types of Read carry an Ente suffix, and its parameter is named
        /// requestEnte, unlike the request parameter of the other three operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.ReadResponseEnte> ReadAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.ReadRequestEnte requestEnte);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Insert", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.InsertResponse> InsertAsync(Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.Ente.InsertRequest request);
    }
}

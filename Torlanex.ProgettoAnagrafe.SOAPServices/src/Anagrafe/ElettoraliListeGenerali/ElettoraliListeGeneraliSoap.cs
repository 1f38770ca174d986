/*
 * Declares the WCF client contract for the ElettoraliListeGenerali SOAP endpoint, with a
 * connectivity check plus Read and ReadCittadinoAttivo, each awaited through a Task. Every
 * operation serializes with XmlSerializer and lists IData as a known type. The ConfigurationName
 * must match the contract name used in the endpoint configuration.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeGenerali {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softhouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ElettoraliListeGeneraliSoap")]
    public interface ElettoraliListeGeneraliSoap {
        
        /// <summary>
        /// The TestConnettivita and Read action URIs are identical in the other contracts of this
        /// document, so the endpoint address, not the action, decides which service answers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/ReadCittadinoAttivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadCittadinoAttivoResponse> ReadCittadinoAttivoAsync(ReadCittadinoAttivoRequest request);
    }
}

/*
 * Declares the WCF client contract for the ElettoraliListeMotivi SOAP endpoint: a connectivity
 * check, Read, ReadLast, ReadByID and FascicoliRicompila. Each call sends one request object and
 * awaits its typed response through a Task. The XmlSerializerFormat and IData known-type
 * attributes are repeated on every operation, so a new operation needs all three attributes to
 * serialize the same way.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeMotivi {
    
    /// <summary>
    /// Unlike the other two contracts, ConfigurationName has no ServiceReference1 prefix, so an
    /// endpoint in configuration must name the contract exactly ElettoraliListeMotiviSoap for a
    /// channel factory to find it.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softhouse.example/webservice/progettoanagrafe", ConfigurationName="ElettoraliListeMotiviSoap")]
    public interface ElettoraliListeMotiviSoap {
        
        /// <summary>
        /// ReplyAction "*" lets the client accept a reply whatever its action header, so only the
        /// request Action has to match the server.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/ReadLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadLastResponse> ReadLastAsync(ReadLastRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/ReadByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadByIDResponse> ReadByIDAsync(ReadByIDRequest request);
        
        /// <summary>
        /// SupportFaults=true makes SOAP faults from this operation deserialize with XmlSerializer
        /// as well, so fault detail types are read the same way as the message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/FascicoliRicompila", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<FascicoliRicompilaResponse> FascicoliRicompilaAsync(FascicoliRicompilaRequest request);
    }
}

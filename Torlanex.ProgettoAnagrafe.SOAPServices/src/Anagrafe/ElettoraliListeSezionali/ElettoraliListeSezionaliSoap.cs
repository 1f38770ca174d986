/*
 * Declares the WCF client contract for the ElettoraliListeSezionali SOAP endpoint, with a
 * connectivity check, an enrolment query returning bool, ReadCittadinoAttivo and Read. Apart from
 * IscrittoListaSezionale, each operation takes a single request object. All operations are
 * Task-based, use XmlSerializer and list IData as a known type.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeSezionali {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.softhouse.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ElettoraliListeSezionaliSoap")]
    public interface ElettoraliListeSezionaliSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> TestConnettivitaAsync();

        /// <summary>
        /// Takes plain parameters instead of a request object, so WCF wraps them in the request
        /// body under their own names. Renaming IDCittadino, QualsiasiLista or SingolaLista
        /// therefore changes the XML the server receives. Both the flag and SingolaLista are sent
        /// on every call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/IscrittoListaSezionale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<bool> IscrittoListaSezionaleAsync(int IDCittadino, bool QualsiasiLista, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista SingolaLista);
        
        /// <summary>
        /// Shares its action URI with ElettoraliListeGenerali, so only the endpoint address tells
        /// the two services apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/ReadCittadinoAttivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadCittadinoAttivoResponse> ReadCittadinoAttivoAsync(ReadCittadinoAttivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.softhouse.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData))]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
    }
}

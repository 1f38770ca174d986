/*
 * Declares the WCF contract for the ComunicazioniSIATEL service, in which every operation takes
 * one request object and returns one response object, so the fields of each call are set by those
 * types and not by this interface. Each operation also registers IData as a known type, which the
 * CittadiniPermessiSoggiorno contract does not. The operations share Action URIs such as Read and
 * TestConnettivita with other contracts, so a proxy built on this interface is told apart from the
 * others by its endpoint and not by the action.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL
{
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.ComunicazioniSIATELSoap")]
    public interface ComunicazioniSIATELSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<TestConnettivitaResponse> TestConnettivitaAsync(TestConnettivitaRequest request);
        
        /// <summary>
        /// SetData, Popolamento and PopolamentoSpecifico are three distinct actions, and what each
        /// one needs in its request is defined by its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/SetData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<SetDataResponse> SetDataAsync(SetDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Popolamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<PopolamentoResponse> PopolamentoAsync(PopolamentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/PopolamentoSpecifico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<PopolamentoSpecificoResponse> PopolamentoSpecificoAsync(PopolamentoSpecificoRequest request);
        
        /// <summary>
        /// The Read action URI is the same string used by the Read operation of the other contracts
        /// in this namespace, with a different request and response type here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Read", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<ReadResponse> ReadAsync(ReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IData))]
        System.Threading.Tasks.Task<GetDataSetResponse> GetDataSetAsync(GetDataSetRequest request);
    }
}
#pragma warning restore 1591

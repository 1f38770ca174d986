/*
 * Declares the WCF contract for the CittadiniPermessiSoggiorno service. Every operation takes one
 * request object and returns one response object, so arguments and results travel inside those
 * wrapper types and not as separate method parameters. Unlike most of the sibling contracts, no
 * operation here registers IData as a known type. The wrapper types have no using directive, so
 * they resolve from this namespace or an enclosing one.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.anagrafe-ws.example/webservice/progettoanagrafe", ConfigurationName="ServiceReference1.CittadiniPermessiSoggiornoSoap")]
    public interface CittadiniPermessiSoggiornoSoap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/TestConnettivita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<TestConnettivitaResponse> TestConnettivitaAsync(TestConnettivitaRequest request);
        
        /// <summary>
        /// Rinnovo and RinnovoNuovaIstruttoria are separate SOAP actions with their own request and
        /// response types, so a caller picks between them by the method it calls and not by a flag
        /// in a shared request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/Rinnovo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RinnovoResponse> RinnovoAsync(RinnovoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/RinnovoNuovaIstruttoria", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RinnovoNuovaIstruttoriaResponse> RinnovoNuovaIstruttoriaAsync(RinnovoNuovaIstruttoriaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetDataSetByIDCittadino", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDataSetByIDCittadinoResponse> GetDataSetByIDCittadinoAsync(GetDataSetByIDCittadinoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.anagrafe-ws.example/webservice/progettoanagrafe/GetLast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetLastResponse> GetLastAsync(GetLastRequest request);
    }
}
#pragma warning restore 1591

/*
 * Defines the wrapped reply to DatiAppartenenzaAlNucleo: one DatiAppartenenzaAlNucleoResult body
 * element of type ResponseInfo inside a DatiAppartenenzaAlNucleoResponse wrapper.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiAppartenenzaAlNucleoResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiAppartenenzaAlNucleoResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo DatiAppartenenzaAlNucleoResult;
    
    public DatiAppartenenzaAlNucleoResponse()
    {
    }
    
    /// <summary>
    /// Stores the ResponseInfo unchanged. Without this constructor the result stays null until it
    /// is assigned.
    /// </summary>
    public DatiAppartenenzaAlNucleoResponse(ResponseInfo DatiAppartenenzaAlNucleoResult)
    {
        this.DatiAppartenenzaAlNucleoResult = DatiAppartenenzaAlNucleoResult;
    }
}

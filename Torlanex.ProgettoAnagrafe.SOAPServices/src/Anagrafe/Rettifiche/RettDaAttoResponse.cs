/*
 * Defines the wrapped reply to RettDaAtto: a RettDaAttoResponse element holding one ResponseInfo
 * named RettDaAttoResult.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="RettDaAttoResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class RettDaAttoResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo RettDaAttoResult;
    
    public RettDaAttoResponse()
    {
    }
    
    /// <summary>
    /// Stores the given ResponseInfo unchanged.
    /// </summary>
    public RettDaAttoResponse(ResponseInfo RettDaAttoResult)
    {
        this.RettDaAttoResult = RettDaAttoResult;
    }
}

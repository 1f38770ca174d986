/*
 * Defines the wrapped reply to CognomeNome: a CognomeNomeResponse element in the same namespace,
 * holding one ResponseInfo body member named CognomeNomeResult.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="CognomeNomeResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class CognomeNomeResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo CognomeNomeResult;
    
    public CognomeNomeResponse()
    {
    }
    
    /// <summary>
    /// Stores the given ResponseInfo as it is. The parameterless constructor above leaves it null
    /// instead.
    /// </summary>
    public CognomeNomeResponse(ResponseInfo CognomeNomeResult)
    {
        this.CognomeNomeResult = CognomeNomeResult;
    }
}

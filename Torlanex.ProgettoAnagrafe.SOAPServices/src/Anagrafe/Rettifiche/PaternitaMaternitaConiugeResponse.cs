/*
 * Defines the wrapped reply to PaternitaMaternitaConiuge: a single ResponseInfo body member,
 * PaternitaMaternitaConiugeResult, in a PaternitaMaternitaConiugeResponse element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="PaternitaMaternitaConiugeResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class PaternitaMaternitaConiugeResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo PaternitaMaternitaConiugeResult;
    
    public PaternitaMaternitaConiugeResponse()
    {
    }
    
    /// <summary>
    /// Stores the ResponseInfo as given. The empty constructor leaves it null.
    /// </summary>
    public PaternitaMaternitaConiugeResponse(ResponseInfo PaternitaMaternitaConiugeResult)
    {
        this.PaternitaMaternitaConiugeResult = PaternitaMaternitaConiugeResult;
    }
}

/*
 * Defines the wrapped reply to DatiDecesso: a DatiDecessoResponse element holding a single
 * ResponseInfo named DatiDecessoResult.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiDecessoResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiDecessoResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo DatiDecessoResult;
    
    public DatiDecessoResponse()
    {
    }
    
    /// <summary>
    /// Keeps the passed ResponseInfo as the only body member.
    /// </summary>
    public DatiDecessoResponse(ResponseInfo DatiDecessoResult)
    {
        this.DatiDecessoResult = DatiDecessoResult;
    }
}

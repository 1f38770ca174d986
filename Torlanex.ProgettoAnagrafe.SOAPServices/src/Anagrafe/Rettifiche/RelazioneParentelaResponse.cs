/*
 * Defines the wrapped reply to RelazioneParentela: one ResponseInfo body member named
 * RelazioneParentelaResult inside a RelazioneParentelaResponse wrapper.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="RelazioneParentelaResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class RelazioneParentelaResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo RelazioneParentelaResult;
    
    public RelazioneParentelaResponse()
    {
    }
    
    /// <summary>
    /// Keeps the passed ResponseInfo unchanged as the sole result.
    /// </summary>
    public RelazioneParentelaResponse(ResponseInfo RelazioneParentelaResult)
    {
        this.RelazioneParentelaResult = RelazioneParentelaResult;
    }
}

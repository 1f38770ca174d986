/*
 * Defines the wrapped reply to TitoloStudioProfessione: one ResponseInfo body member,
 * TitoloStudioProfessioneResult, inside a TitoloStudioProfessioneResponse element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="TitoloStudioProfessioneResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class TitoloStudioProfessioneResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo TitoloStudioProfessioneResult;
    
    public TitoloStudioProfessioneResponse()
    {
    }
    
    /// <summary>
    /// Stores the ResponseInfo as given. The parameterless constructor leaves it null until
    /// assigned.
    /// </summary>
    public TitoloStudioProfessioneResponse(ResponseInfo TitoloStudioProfessioneResult)
    {
        this.TitoloStudioProfessioneResult = TitoloStudioProfessioneResult;
    }
}

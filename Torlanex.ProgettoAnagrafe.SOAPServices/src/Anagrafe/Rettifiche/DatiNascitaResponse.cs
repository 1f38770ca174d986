/*
 * Defines the wrapped reply to DatiNascita: one ResponseInfo body member, DatiNascitaResult,
 * inside a DatiNascitaResponse element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

[System.ServiceModel.MessageContractAttribute(WrapperName="DatiNascitaResponse", WrapperNamespace="http://www.registry-services.example/webservice/progettoanagrafe", IsWrapped=true)]
public class DatiNascitaResponse
{
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.registry-services.example/webservice/progettoanagrafe", Order=0)]
    public ResponseInfo DatiNascitaResult;
    
    public DatiNascitaResponse()
    {
    }
    
    /// <summary>
    /// Stores the given ResponseInfo unchanged.
    /// </summary>
    public DatiNascitaResponse(ResponseInfo DatiNascitaResult)
    {
        this.DatiNascitaResult = DatiNascitaResult;
    }
}

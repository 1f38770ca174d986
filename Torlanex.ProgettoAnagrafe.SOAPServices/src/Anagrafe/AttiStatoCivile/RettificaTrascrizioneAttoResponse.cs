/*
 * Carries the reply of the RettificaTrascrizioneAtto operation as one ResponseInfo body member at
 * Order 0, in a wrapper element named RettificaTrascrizioneAttoResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaTrascrizioneAttoResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaTrascrizioneAttoResponse(ResponseInfo RettificaTrascrizioneAttoResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaTrascrizioneAttoResult = RettificaTrascrizioneAttoResult;

    /// <summary>
    /// Chains with null, leaving the result unset until it is assigned.
    /// </summary>
    public RettificaTrascrizioneAttoResponse() : this(null)
    {
    }
}

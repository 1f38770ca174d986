/*
 * Carries the reply of the RettificaTestataAtto operation: a single ResponseInfo body member
 * inside a wrapper element named RettificaTestataAttoResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaTestataAttoResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaTestataAttoResponse(ResponseInfo RettificaTestataAttoResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaTestataAttoResult = RettificaTestataAttoResult;

    /// <summary>
    /// Chains with null, so the result starts unset.
    /// </summary>
    public RettificaTestataAttoResponse() : this(null)
    {
    }
}

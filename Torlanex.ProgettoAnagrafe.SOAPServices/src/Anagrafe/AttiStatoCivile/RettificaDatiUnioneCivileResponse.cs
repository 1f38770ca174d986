/*
 * Carries the reply of the RettificaDatiUnioneCivile operation as one ResponseInfo body member at
 * Order 0, wrapped in an element named RettificaDatiUnioneCivileResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiUnioneCivileResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiUnioneCivileResponse(ResponseInfo RettificaDatiUnioneCivileResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaDatiUnioneCivileResult = RettificaDatiUnioneCivileResult;

    /// <summary>
    /// Passing null leaves the result field unset until it is assigned.
    /// </summary>
    public RettificaDatiUnioneCivileResponse() : this(null)
    {
    }
}

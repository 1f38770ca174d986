/*
 * Carries the reply of the RettificaDatiMatrimonio operation: one ResponseInfo body member at
 * Order 0, inside a wrapper element named RettificaDatiMatrimonioResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiMatrimonioResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiMatrimonioResponse(ResponseInfo RettificaDatiMatrimonioResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaDatiMatrimonioResult = RettificaDatiMatrimonioResult;

    /// <summary>
    /// Passing null leaves RettificaDatiMatrimonioResult unset until the field is assigned.
    /// </summary>
    public RettificaDatiMatrimonioResponse() : this(null)
    {
    }
}

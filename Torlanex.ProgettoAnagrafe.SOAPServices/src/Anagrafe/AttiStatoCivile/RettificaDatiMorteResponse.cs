/*
 * Carries the reply of the RettificaDatiMorte operation as a single ResponseInfo body member,
 * wrapped in an element named RettificaDatiMorteResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiMorteResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiMorteResponse(ResponseInfo RettificaDatiMorteResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaDatiMorteResult = RettificaDatiMorteResult;

    /// <summary>
    /// Leaves RettificaDatiMorteResult null until it is assigned.
    /// </summary>
    public RettificaDatiMorteResponse() : this(null)
    {
    }
}

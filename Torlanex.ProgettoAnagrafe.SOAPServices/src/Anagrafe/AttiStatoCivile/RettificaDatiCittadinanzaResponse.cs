/*
 * Carries the reply of the RettificaDatiCittadinanza operation: its single body member holds the
 * ResponseInfo inside a wrapper element named RettificaDatiCittadinanzaResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiCittadinanzaResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiCittadinanzaResponse(ResponseInfo RettificaDatiCittadinanzaResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaDatiCittadinanzaResult = RettificaDatiCittadinanzaResult;

    /// <summary>
    /// Chains to the primary constructor with null, so the result stays unset until it is assigned.
    /// </summary>
    public RettificaDatiCittadinanzaResponse() : this(null)
    {
    }
}

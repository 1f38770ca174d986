/*
 * Carries the reply of the RettificaDatiNascita operation: one ResponseInfo body member inside a
 * wrapper element named RettificaDatiNascitaResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificaDatiNascitaResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificaDatiNascitaResponse(ResponseInfo RettificaDatiNascitaResult)
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo RettificaDatiNascitaResult = RettificaDatiNascitaResult;

    /// <summary>
    /// Chains with null, leaving RettificaDatiNascitaResult unset until it is assigned.
    /// </summary>
    public RettificaDatiNascitaResponse() : this(null)
    {
    }
}

/*
 * Carries the Update reply as one SQLResult body member, UpdateResult, inside an UpdateResponse
 * wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateResponse
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public SQLResult UpdateResult;

    /// <summary>
    /// Leaves UpdateResult null; the overload below assigns it from its argument.
    /// </summary>
    public UpdateResponse()
    {
    }

    /// <summary>
    /// Stores the given SQLResult unchanged as UpdateResult.
    /// </summary>
    public UpdateResponse(SQLResult UpdateResult)
    {
        this.UpdateResult = UpdateResult;
    }
}

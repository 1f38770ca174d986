/*
 * Carries the Delete reply: a single SQLResult body member named DeleteResult, wrapped in a
 * DeleteResponse element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DeleteResponse
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public SQLResult DeleteResult;

    /// <summary>
    /// Leaves DeleteResult null; the other constructor sets it from its argument.
    /// </summary>
    public DeleteResponse()
    {
    }

    public DeleteResponse(SQLResult DeleteResult)
    {
        this.DeleteResult = DeleteResult;
    }
}

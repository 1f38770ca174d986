/*
 * Carries the Insert reply: one SQLResult body member, InsertResult, inside an InsertResponse
 * wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InsertResponse
{
    /// <summary>
    /// This is the only body member, so Order 0 is its sole position.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public SQLResult InsertResult;

    /// <summary>
    /// Leaves InsertResult null; the overload below sets it from its argument.
    /// </summary>
    public InsertResponse()
    {
    }

    public InsertResponse(SQLResult InsertResult)
    {
        this.InsertResult = InsertResult;
    }
}

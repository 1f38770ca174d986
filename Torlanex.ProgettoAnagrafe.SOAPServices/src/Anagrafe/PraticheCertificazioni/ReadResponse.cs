/*
 * Carries the Read reply, whose one body member, ReadResult, holds a PraticheCertificazione inside
 * a ReadResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using SOAPServices;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadResponse
{
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public PraticheCertificazione ReadResult;

    /// <summary>
    /// Creates a reply with ReadResult null until it is assigned.
    /// </summary>
    public ReadResponse()
    {
    }

    /// <summary>
    /// Stores the given PraticheCertificazione as ReadResult.
    /// </summary>
    public ReadResponse(PraticheCertificazione ReadResult)
    {
        this.ReadResult = ReadResult;
    }
}

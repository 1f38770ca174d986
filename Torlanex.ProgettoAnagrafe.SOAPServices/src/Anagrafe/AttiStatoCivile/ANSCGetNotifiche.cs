/*
 * Defines the request and reply messages for ANSCGetNotifiche, which differs from ANSCGetNotifica
 * only in carrying no identifier: the body holds just otp. LogonInfo travels in the SOAP header,
 * and the reply wraps one NotificheResponseInfo under the ANSCGetNotificheResult element.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "ANSCGetNotifiche", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCGetNotificheRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public string otp;

    public ANSCGetNotificheRequest()
    {
    }

    public ANSCGetNotificheRequest(LogonInfo LogonInfo, string otp)
    {
        this.LogonInfo = LogonInfo;
        this.otp = otp;
    }
}

[MessageContract(WrapperName = "ANSCGetNotificheResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCGetNotificheResponse
{
    /// <summary>
    /// The member name becomes the element name inside the reply wrapper, so renaming the field
    /// changes the wire format seen by clients.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public NotificheResponseInfo ANSCGetNotificheResult;

    public ANSCGetNotificheResponse()
    {
    }

    public ANSCGetNotificheResponse(NotificheResponseInfo ANSCGetNotificheResult)
    {
        this.ANSCGetNotificheResult = ANSCGetNotificheResult;
    }
}

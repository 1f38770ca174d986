/*
 * Defines the request and reply message pair for the ANSCGetNotifica SOAP operation. The request
 * sends LogonInfo as a SOAP header and the otp and IdAnsc strings, in that order, inside a wrapper
 * element; the reply wraps a single ANSCNotificaResponse. Both classes only carry data, and their
 * constructors copy each argument into the public field of the same name unchanged.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "ANSCGetNotifica", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCGetNotificaRequest
{
    /// <summary>
    /// Sent in the SOAP header rather than the body, so it sits outside the wrapper element that
    /// holds otp and IdAnsc.
    /// </summary>
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public string otp;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
    public string IdAnsc;

    public ANSCGetNotificaRequest()
    {
    }

    public ANSCGetNotificaRequest(LogonInfo LogonInfo, string otp, string IdAnsc)
    {
        this.LogonInfo = LogonInfo;
        this.otp = otp;
        this.IdAnsc = IdAnsc;
    }
}

[MessageContract(WrapperName = "ANSCGetNotificaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCGetNotificaResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ANSCNotificaResponse ANSCGetNotificaResult;

    public ANSCGetNotificaResponse()
    {
    }

    public ANSCGetNotificaResponse(ANSCNotificaResponse ANSCGetNotificaResult)
    {
        this.ANSCGetNotificaResult = ANSCGetNotificaResult;
    }
}

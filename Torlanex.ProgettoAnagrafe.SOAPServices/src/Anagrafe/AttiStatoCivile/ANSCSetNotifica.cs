/*
 * Defines the request and reply for ANSCSetNotifica: the request carries LogonInfo in the SOAP
 * header plus otp and IdNotifica in the body, in that order, and the reply class has no members at
 * all.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "ANSCSetNotifica", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCSetNotificaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public string otp;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
    public string IdNotifica;

    public ANSCSetNotificaRequest()
    {
    }

    public ANSCSetNotificaRequest(LogonInfo LogonInfo, string otp, string IdNotifica)
    {
        this.LogonInfo = LogonInfo;
        this.otp = otp;
        this.IdNotifica = IdNotifica;
    }
}

/// <summary>
/// With no body members the reply is only an empty ANSCSetNotificaResponse wrapper element, so
/// callers receive no value back from the operation.
/// </summary>
[MessageContract(WrapperName = "ANSCSetNotificaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ANSCSetNotificaResponse
{
    public ANSCSetNotificaResponse()
    {
    }
}

/*
 * Defines the request and reply for ComuneWEBNotifica. The request has no body members, only
 * LogonInfo in the SOAP header, so its wrapper element is empty and the call is driven by the
 * header alone; the reply wraps one ResponseInfo.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "ComuneWEBNotifica", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ComuneWEBNotificaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public ComuneWEBNotificaRequest()
    {
    }

    public ComuneWEBNotificaRequest(LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }
}

[MessageContract(WrapperName = "ComuneWEBNotificaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ComuneWEBNotificaResponse
{
    /// <summary>
    /// Order 0 is the only body position here; any member added later would need its own higher
    /// Order to keep the element sequence fixed.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo ComuneWEBNotificaResult;

    public ComuneWEBNotificaResponse()
    {
    }

    public ComuneWEBNotificaResponse(ResponseInfo ComuneWEBNotificaResult)
    {
        this.ComuneWEBNotificaResult = ComuneWEBNotificaResult;
    }
}

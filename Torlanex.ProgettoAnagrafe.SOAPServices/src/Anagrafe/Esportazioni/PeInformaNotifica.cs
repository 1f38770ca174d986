/*
 * Defines the request and reply for PeInformaNotifica. The request carries LogonInfo in the SOAP
 * header and an array of integer IDIStruttorie in the body; the reply wraps one ResponseInfo.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "PeInformaNotifica", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class PeInformaNotificaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// This is the array form of the single IDIStruttoria used by FiloNotificaSingolo. It may
    /// arrive null or empty, and the constructor stores the caller's array itself rather than a
    /// copy.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public int[] IDIStruttorie;

    public PeInformaNotificaRequest()
    {
    }

    public PeInformaNotificaRequest(LogonInfo LogonInfo, int[] IDIStruttorie)
    {
        this.LogonInfo = LogonInfo;
        this.IDIStruttorie = IDIStruttorie;
    }
}

[MessageContract(WrapperName = "PeInformaNotificaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class PeInformaNotificaResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo PeInformaNotificaResult;

    public PeInformaNotificaResponse()
    {
    }

    public PeInformaNotificaResponse(ResponseInfo PeInformaNotificaResult)
    {
        this.PeInformaNotificaResult = PeInformaNotificaResult;
    }
}

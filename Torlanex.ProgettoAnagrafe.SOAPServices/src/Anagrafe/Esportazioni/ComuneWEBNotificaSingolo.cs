/*
 * Defines the request and reply for ComuneWEBNotificaSingolo, the variant of ComuneWEBNotifica
 * that also sends an array of integer IDCittadino values in the body. LogonInfo goes in the SOAP
 * header, and the reply wraps one ResponseInfo.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "ComuneWEBNotificaSingolo", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ComuneWEBNotificaSingoloRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The array may be null, empty or hold repeated IDs, and nothing here checks those cases. The
    /// constructor stores the caller's array reference, not a copy, so later changes to that array
    /// show up in the message.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public int[] IDCittadino;

    public ComuneWEBNotificaSingoloRequest()
    {
    }

    public ComuneWEBNotificaSingoloRequest(LogonInfo LogonInfo, int[] IDCittadino)
    {
        this.LogonInfo = LogonInfo;
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "ComuneWEBNotificaSingoloResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class ComuneWEBNotificaSingoloResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo ComuneWEBNotificaSingoloResult;

    public ComuneWEBNotificaSingoloResponse()
    {
    }

    public ComuneWEBNotificaSingoloResponse(ResponseInfo ComuneWEBNotificaSingoloResult)
    {
        this.ComuneWEBNotificaSingoloResult = ComuneWEBNotificaSingoloResult;
    }
}

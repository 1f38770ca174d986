/*
 * Defines the request and reply for FiloNotificaSingolo: the request sends LogonInfo in the SOAP
 * header and a single integer IDIStruttoria in the body, and the reply wraps one ResponseInfo as
 * FiloNotificaSingoloResult.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Esportazioni;

[MessageContract(WrapperName = "FiloNotificaSingolo", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class FiloNotificaSingoloRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Unlike PeInformaNotifica, which takes an array of these IDs, this request takes exactly one
    /// value; as an int it goes out as 0 when left unset.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public int IDIStruttoria;

    public FiloNotificaSingoloRequest()
    {
    }

    public FiloNotificaSingoloRequest(LogonInfo LogonInfo, int IDIStruttoria)
    {
        this.LogonInfo = LogonInfo;
        this.IDIStruttoria = IDIStruttoria;
    }
}

[MessageContract(WrapperName = "FiloNotificaSingoloResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class FiloNotificaSingoloResponse
{
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo FiloNotificaSingoloResult;

    public FiloNotificaSingoloResponse()
    {
    }

    public FiloNotificaSingoloResponse(ResponseInfo FiloNotificaSingoloResult)
    {
        this.FiloNotificaSingoloResult = FiloNotificaSingoloResult;
    }
}

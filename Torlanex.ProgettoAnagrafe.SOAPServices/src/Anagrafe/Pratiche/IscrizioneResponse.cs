/*
 * Describes the reply to Iscrizione, with a single ResponseInfo body member inside an
 * IscrizioneResponse wrapper element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using System.ServiceModel;

using CommonServiceModels;

[MessageContractAttribute(WrapperName = "IscrizioneResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneResponse
{

    /// <summary>
    /// This is the sole body member, at Order 0; it stays null unless assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo IscrizioneResult;

    public IscrizioneResponse()
    {
    }

    /// <summary>
    /// Stores the given ResponseInfo unchanged, including null.
    /// </summary>
    public IscrizioneResponse(ResponseInfo IscrizioneResult)
    {
        this.IscrizioneResult = IscrizioneResult;
    }
}

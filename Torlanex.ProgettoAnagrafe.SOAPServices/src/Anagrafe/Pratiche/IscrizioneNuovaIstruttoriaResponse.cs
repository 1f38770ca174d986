/*
 * Describes the reply to IscrizioneNuovaIstruttoria: a single ResponseInfo body member inside an
 * IscrizioneNuovaIstruttoriaResponse wrapper element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using System.ServiceModel;

using CommonServiceModels;

[MessageContractAttribute(WrapperName = "IscrizioneNuovaIstruttoriaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneNuovaIstruttoriaResponse
{

    /// <summary>
    /// This is the only body member, at Order 0; it is null until assigned.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo IscrizioneNuovaIstruttoriaResult;

    public IscrizioneNuovaIstruttoriaResponse()
    {
    }

    /// <summary>
    /// Keeps the given ResponseInfo reference as it is.
    /// </summary>
    public IscrizioneNuovaIstruttoriaResponse(ResponseInfo IscrizioneNuovaIstruttoriaResult)
    {
        this.IscrizioneNuovaIstruttoriaResult = IscrizioneNuovaIstruttoriaResult;
    }
}

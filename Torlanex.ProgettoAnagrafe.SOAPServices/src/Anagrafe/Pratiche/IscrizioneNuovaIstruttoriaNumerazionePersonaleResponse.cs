/*
 * Describes the reply to IscrizioneNuovaIstruttoriaNumerazionePersonale: one ResponseInfo body
 * member inside an IscrizioneNuovaIstruttoriaNumerazionePersonaleResponse wrapper element, with no
 * header.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using System.ServiceModel;

using CommonServiceModels;

[MessageContractAttribute(WrapperName = "IscrizioneNuovaIstruttoriaNumerazionePersonaleResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class IscrizioneNuovaIstruttoriaNumerazionePersonaleResponse
{
    /// <summary>
    /// This is the sole body member at Order 0; it is null when the parameterless constructor is
    /// used.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo IscrizioneNuovaIstruttoriaNumerazionePersonaleResult;

    public IscrizioneNuovaIstruttoriaNumerazionePersonaleResponse()
    {
    }

    /// <summary>
    /// Stores the ResponseInfo reference unchanged.
    /// </summary>
    public IscrizioneNuovaIstruttoriaNumerazionePersonaleResponse(ResponseInfo IscrizioneNuovaIstruttoriaNumerazionePersonaleResult)
    {
        this.IscrizioneNuovaIstruttoriaNumerazionePersonaleResult = IscrizioneNuovaIstruttoriaNumerazionePersonaleResult;
    }
}

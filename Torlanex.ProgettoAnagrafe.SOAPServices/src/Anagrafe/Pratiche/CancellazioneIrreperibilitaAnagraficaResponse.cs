/*
 * Describes the reply to CancellazioneIrreperibilitaAnagrafica, with no header members and a
 * single ResponseInfo body member inside a CancellazioneIrreperibilitaAnagraficaResponse wrapper
 * element.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

using System.ServiceModel;

using CommonServiceModels;

[MessageContractAttribute(WrapperName = "CancellazioneIrreperibilitaAnagraficaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class CancellazioneIrreperibilitaAnagraficaResponse
{
    /// <summary>
    /// This is the only body member, at Order 0; it stays null unless set through the constructor
    /// or directly.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(
        Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo CancellazioneIrreperibilitaAnagraficaResult;

    public CancellazioneIrreperibilitaAnagraficaResponse()
    {
    }

    /// <summary>
    /// Stores the given ResponseInfo as is, including null.
    /// </summary>
    public CancellazioneIrreperibilitaAnagraficaResponse(ResponseInfo CancellazioneIrreperibilitaAnagraficaResult)
    {
        this.CancellazioneIrreperibilitaAnagraficaResult = CancellazioneIrreperibilitaAnagraficaResult;
    }
}

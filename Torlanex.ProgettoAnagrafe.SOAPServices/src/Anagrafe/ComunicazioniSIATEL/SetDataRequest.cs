/*
 * Wrapped WCF request for SetData that sends LogonInfo as a SOAP header and one string,
 * FileBuffer, as the body.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "SetData", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class SetDataRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The whole payload is a single string, and this type imposes no size limit or format on it.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string FileBuffer;

    public SetDataRequest() {
    }

    public SetDataRequest(LogonInfo LogonInfo, string FileBuffer) {
      this.LogonInfo = LogonInfo;
      this.FileBuffer = FileBuffer;
    }
  }
}

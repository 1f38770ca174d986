/*
 * Wrapped WCF request for Read, with LogonInfo as a SOAP header and a single int IDCittadino in
 * the body.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class ReadRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// As a value type, an unset id is sent as 0 rather than omitted.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public ReadRequest() {
    }

    public ReadRequest(LogonInfo LogonInfo, int IDCittadino) {
      this.LogonInfo = LogonInfo;
      this.IDCittadino = IDCittadino;
    }
  }
}

/*
 * Wrapped WCF request for RevisioneGetStato that carries only a LogonInfo SOAP header; the
 * RevisioneGetStato body wrapper holds no members.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LevaMilitare {
  [MessageContract(WrapperName = "RevisioneGetStato", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class RevisioneGetStatoRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public RevisioneGetStatoRequest() {
    }

    /// <summary>
    /// Assigns through this. because the parameter name hides the field.
    /// </summary>
    public RevisioneGetStatoRequest(LogonInfo LogonInfo) {
      this.LogonInfo = LogonInfo;
    }
  }
}

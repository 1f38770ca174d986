/*
 * Wrapped WCF request for RevisioneGetLastAnno with a LogonInfo header and no body members, so the
 * RevisioneGetLastAnno wrapper is empty.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LevaMilitare {
  [MessageContract(WrapperName = "RevisioneGetLastAnno", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class RevisioneGetLastAnnoRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public RevisioneGetLastAnnoRequest() {
    }

    /// <summary>
    /// LogonInfo is the only value this request can carry.
    /// </summary>
    public RevisioneGetLastAnnoRequest(LogonInfo LogonInfo) {
      this.LogonInfo = LogonInfo;
    }
  }
}

/*
 * Wrapped WCF response for RevisioneGetLastAnno that returns one int, RevisioneGetLastAnnoResult.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LevaMilitare {
  [MessageContract(WrapperName = "RevisioneGetLastAnnoResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class RevisioneGetLastAnnoResponse {
    /// <summary>
    /// As an int, it is always serialized, so a response made with the parameterless constructor
    /// sends 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int RevisioneGetLastAnnoResult;

    public RevisioneGetLastAnnoResponse() {
    }

    public RevisioneGetLastAnnoResponse(int RevisioneGetLastAnnoResult) {
      this.RevisioneGetLastAnnoResult = RevisioneGetLastAnnoResult;
    }
  }
}

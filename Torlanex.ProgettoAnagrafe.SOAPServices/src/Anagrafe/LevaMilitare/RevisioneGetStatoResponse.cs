/*
 * Wrapped WCF response for RevisioneGetStato that returns a StatoLevaMilitare value as
 * RevisioneGetStatoResult inside a RevisioneGetStatoResponse element.
 */
using System.ServiceModel;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.LevaMilitare {
  [MessageContract(WrapperName = "RevisioneGetStatoResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class RevisioneGetStatoResponse {
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public global::Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoLevaMilitare RevisioneGetStatoResult;

    /// <summary>
    /// Leaves RevisioneGetStatoResult at its default value until a serializer or caller sets it.
    /// </summary>
    public RevisioneGetStatoResponse() {
    }

    /// <summary>
    /// Stores the given StatoLevaMilitare as the single body member, the only thing this response
    /// carries.
    /// </summary>
    public RevisioneGetStatoResponse(global::Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoLevaMilitare RevisioneGetStatoResult) {
      this.RevisioneGetStatoResult = RevisioneGetStatoResult;
    }
  }
}

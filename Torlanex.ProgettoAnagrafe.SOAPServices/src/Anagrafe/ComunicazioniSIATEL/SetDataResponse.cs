/*
 * Wrapped WCF response for SetData that returns a ResponseInfo as SetDataResult inside a
 * SetDataResponse element.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "SetDataResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class SetDataResponse {
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo SetDataResult;

    public SetDataResponse() {
    }

    /// <summary>
    /// The parameter and the field share a name, so the this. prefix is needed for the assignment
    /// to reach the field.
    /// </summary>
    public SetDataResponse(ResponseInfo SetDataResult) {
      this.SetDataResult = SetDataResult;
    }
  }
}

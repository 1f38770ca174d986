/*
 * Wrapped WCF response for Popolamento that returns a string array as PopolamentoResult inside a
 * PopolamentoResponse element.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "PopolamentoResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class PopolamentoResponse {
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string[] PopolamentoResult;

    public PopolamentoResponse() {
    }

    public PopolamentoResponse(string[] PopolamentoResult) {
      this.PopolamentoResult = PopolamentoResult;
    }
  }
}

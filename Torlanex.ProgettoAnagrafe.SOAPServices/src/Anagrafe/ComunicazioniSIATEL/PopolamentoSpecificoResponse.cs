/*
 * Wrapped WCF response for PopolamentoSpecifico that carries a string array in
 * PopolamentoSpecificoResult.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "PopolamentoSpecificoResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class PopolamentoSpecificoResponse {
    /// <summary>
    /// It has the same shape as PopolamentoResponse but its own wrapper and member names, so the
    /// two messages are not interchangeable on the wire.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string[] PopolamentoSpecificoResult;

    public PopolamentoSpecificoResponse() {
    }

    public PopolamentoSpecificoResponse(string[] PopolamentoSpecificoResult) {
      this.PopolamentoSpecificoResult = PopolamentoSpecificoResult;
    }
  }
}

/*
 * Wrapped WCF response for TestConnettivita that places a single bool, TestConnettivitaResult,
 * inside a TestConnettivitaResponse element.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class TestConnettivitaResponse {
    /// <summary>
    /// This defaults to false, so a response built with the parameterless constructor reports
    /// false.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public bool TestConnettivitaResult;

    public TestConnettivitaResponse() {
    }

    public TestConnettivitaResponse(bool TestConnettivitaResult) {
      this.TestConnettivitaResult = TestConnettivitaResult;
    }
  }
}

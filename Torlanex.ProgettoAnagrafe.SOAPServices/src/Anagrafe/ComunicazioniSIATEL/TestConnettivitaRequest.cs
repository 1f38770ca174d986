/*
 * Wrapped WCF request for TestConnettivita that carries only a LogonInfo header and an empty
 * TestConnettivita body wrapper.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class TestConnettivitaRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public TestConnettivitaRequest() {
    }

    /// <summary>
    /// This type accepts a null LogonInfo as readily as a filled one.
    /// </summary>
    public TestConnettivitaRequest(LogonInfo LogonInfo) {
      this.LogonInfo = LogonInfo;
    }
  }
}

/*
 * Wrapped WCF request for PopolamentoSpecifico. LogonInfo goes in the SOAP header, and an array of
 * citizen ids, typed as strings, is the sole body member.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "PopolamentoSpecifico", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class PopolamentoSpecificoRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// The ids are strings, not ints as in ReadRequest, so nothing here checks that they are
    /// numeric.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string[] IDCittadini;

    public PopolamentoSpecificoRequest() {
    }

    public PopolamentoSpecificoRequest(LogonInfo LogonInfo, string[] IDCittadini) {
      this.LogonInfo = LogonInfo;
      this.IDCittadini = IDCittadini;
    }
  }
}

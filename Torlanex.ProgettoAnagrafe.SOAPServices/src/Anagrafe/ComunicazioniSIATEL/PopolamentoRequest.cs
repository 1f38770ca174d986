/*
 * Wrapped WCF request for Popolamento that carries only a LogonInfo header, so its Popolamento
 * body wrapper has no child elements.
 */
using System.ServiceModel;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "Popolamento", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class PopolamentoRequest {
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    public PopolamentoRequest() {
    }

    /// <summary>
    /// The logon header set here is the only content this message carries.
    /// </summary>
    public PopolamentoRequest(LogonInfo LogonInfo) {
      this.LogonInfo = LogonInfo;
    }
  }
}

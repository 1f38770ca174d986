/*
 * Wrapped WCF response for Read. Its single body member, ReadResult, holds a SIATEL object and is
 * null until assigned.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class ReadResponse {
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public SIATEL ReadResult;

    public ReadResponse() {
    }

    /// <summary>
    /// Stores the given SIATEL reference in ReadResult.
    /// </summary>
    public ReadResponse(SIATEL ReadResult) {
      this.ReadResult = ReadResult;
    }
  }
}

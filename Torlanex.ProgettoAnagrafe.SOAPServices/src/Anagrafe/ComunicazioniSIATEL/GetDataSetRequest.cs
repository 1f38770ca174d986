/*
 * Defines the wrapped WCF request message for GetDataSet. LogonInfo travels as a SOAP header,
 * while the CodiceAllineamento and Stato filters form the body inside a GetDataSet element.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class GetDataSetRequest {
    /// <summary>
    /// Because it is a header, LogonInfo sits outside the GetDataSet wrapper element.
    /// </summary>
    [MessageHeader(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public FiltroCodiceAllineamento CodiceAllineamento;

    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public FiltroStato Stato;

    public GetDataSetRequest() {
    }

    /// <summary>
    /// The parameters share the field names, so the this. prefix is what assigns the fields instead
    /// of assigning the parameters to themselves.
    /// </summary>
    public GetDataSetRequest(LogonInfo LogonInfo, FiltroCodiceAllineamento CodiceAllineamento, FiltroStato Stato) {
      this.LogonInfo = LogonInfo;
      this.CodiceAllineamento = CodiceAllineamento;
      this.Stato = Stato;
    }
  }
}

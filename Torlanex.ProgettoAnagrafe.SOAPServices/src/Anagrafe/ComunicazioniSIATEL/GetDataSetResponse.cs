/*
 * Wrapped WCF response for GetDataSet. Its only body member, GetDataSetResult, carries a DataSet
 * inside a GetDataSetResponse element.
 */
using System.ServiceModel;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ComunicazioniSIATEL {
  [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
  public class GetDataSetResponse {
    [MessageBodyMember(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DataSet GetDataSetResult;

    /// <summary>
    /// Leaves GetDataSetResult null until a serializer or caller sets it.
    /// </summary>
    public GetDataSetResponse() {
    }

    public GetDataSetResponse(DataSet GetDataSetResult) {
      this.GetDataSetResult = GetDataSetResult;
    }
  }
}

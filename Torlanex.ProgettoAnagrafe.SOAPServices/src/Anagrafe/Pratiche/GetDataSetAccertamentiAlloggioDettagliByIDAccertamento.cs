/*
 * Carries a query keyed by IDAccertamento that returns a DataSet. The request sends LogonInfo as a
 * SOAP header and the integer as its only body element, and the response wraps the DataSet. It
 * uses the same key as the insert and delete-by-IDAccertamento calls in this namespace, which
 * return a ResponseInfo rather than a DataSet.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "GetDataSetAccertamentiAlloggioDettagliByIDAccertamento", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 makes IDAccertamento the first and only element of the request body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        public GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoRequest() { }

        public GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    [MessageContract(WrapperName = "GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResponse
    {
        /// <summary>
        /// The DataSet is returned as the single body element of the response wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResult;

        public GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResponse() { }

        public GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResponse(System.Data.DataSet GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResult)
        {
            this.GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResult = GetDataSetAccertamentiAlloggioDettagliByIDAccertamentoResult;
        }
    }
}

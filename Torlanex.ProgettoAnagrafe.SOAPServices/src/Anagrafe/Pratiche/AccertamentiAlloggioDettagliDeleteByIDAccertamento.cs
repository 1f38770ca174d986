/*
 * Carries a delete request that picks its target by IDAccertamento rather than by a plain ID, with
 * LogonInfo in the SOAP header and the number as the only body element. The response returns a
 * ResponseInfo. Compared with AccertamentiAlloggioDettagliDeleteByID in this namespace, only the
 * wrapper names and the body field differ, so a client must choose the operation that matches the
 * kind of key it holds.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliDeleteByIDAccertamento", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliDeleteByIDAccertamentoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 places IDAccertamento as the first and only element inside the request wrapper;
        /// a 0 left by the parameterless constructor looks the same on the wire as an explicit 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAccertamento;

        public AccertamentiAlloggioDettagliDeleteByIDAccertamentoRequest() { }

        public AccertamentiAlloggioDettagliDeleteByIDAccertamentoRequest(LogonInfo LogonInfo, int IDAccertamento)
        {
            this.LogonInfo = LogonInfo;
            this.IDAccertamento = IDAccertamento;
        }
    }

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliDeleteByIDAccertamentoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliDeleteByIDAccertamentoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliDeleteByIDAccertamentoResult;

        public AccertamentiAlloggioDettagliDeleteByIDAccertamentoResponse() { }

        public AccertamentiAlloggioDettagliDeleteByIDAccertamentoResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliDeleteByIDAccertamentoResult)
        {
            this.AccertamentiAlloggioDettagliDeleteByIDAccertamentoResult = AccertamentiAlloggioDettagliDeleteByIDAccertamentoResult;
        }
    }
}

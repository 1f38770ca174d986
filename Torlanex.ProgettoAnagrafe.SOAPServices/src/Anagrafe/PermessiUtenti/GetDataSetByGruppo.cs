/*
 * Carries one call that asks for a DataSet selected by a group number. The request puts the
 * caller's LogonInfo in a SOAP header and the group in the body, and the response returns the
 * DataSet as its single body element. Both classes use one XML namespace, which must match what
 * the other side expects.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "GetDataSetByGruppo", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByGruppoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 makes the group number the first and only element inside the GetDataSetByGruppo
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int Gruppo;

        public GetDataSetByGruppoRequest() { }

        public GetDataSetByGruppoRequest(LogonInfo LogonInfo, int Gruppo)
        {
            this.LogonInfo = LogonInfo;
            this.Gruppo = Gruppo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetByGruppoResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByGruppoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetByGruppoResult;

        public GetDataSetByGruppoResponse() { }

        public GetDataSetByGruppoResponse(System.Data.DataSet GetDataSetByGruppoResult)
        {
            this.GetDataSetByGruppoResult = GetDataSetByGruppoResult;
        }
    }
}

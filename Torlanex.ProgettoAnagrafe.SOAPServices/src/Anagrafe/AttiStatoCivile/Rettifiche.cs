/*
 * Declares the wrapped SOAP request and response for fetching the corrections tied to one
 * civil-status record. The caller sends IDAtto in the body with LogonInfo in the header, and gets
 * the rows back as a DataSet.
 */
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    [MessageContract(IsWrapped = true, WrapperName = "RettificheGetDataSetByIDAtto", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class RettificheGetDataSetByIDAttoRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// IDAtto is the only body member. A request built with the empty constructor and never
        /// assigned sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public RettificheGetDataSetByIDAttoRequest() { }

        public RettificheGetDataSetByIDAttoRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "RettificheGetDataSetByIDAttoResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class RettificheGetDataSetByIDAttoResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet RettificheGetDataSetByIDAttoResult;

        public RettificheGetDataSetByIDAttoResponse() { }

        public RettificheGetDataSetByIDAttoResponse(DataSet RettificheGetDataSetByIDAttoResult)
        {
            this.RettificheGetDataSetByIDAttoResult = RettificheGetDataSetByIDAttoResult;
        }
    }
}

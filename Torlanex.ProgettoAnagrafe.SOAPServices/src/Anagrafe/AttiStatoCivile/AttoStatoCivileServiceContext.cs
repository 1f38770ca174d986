/*
 * Declares the wrapped SOAP request and response for reading one citizen's link to a civil-status
 * record. The request sends IDAtto and IDCittadinoStatoCivile in the body with LogonInfo in the
 * header, and the response returns a CittadinoAttiStatoCivile.
 */
using System.ServiceModel;

using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using ProgettoAnagrafeOGS.DataContracts;
using Layout = global::ProgettoAnagrafeOGS.DataContracts.Layout;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    [MessageContract(IsWrapped = true, WrapperName = "CittadinoAttoRead", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class CittadinoAttoReadRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        /// <summary>
        /// Order 1 puts IDCittadinoStatoCivile after IDAtto. Both must be set, since a request made
        /// with the empty constructor sends 0 for each.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadinoStatoCivile;

        public CittadinoAttoReadRequest() { }

        public CittadinoAttoReadRequest(LogonInfo LogonInfo, int IDAtto, int IDCittadinoStatoCivile)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.IDCittadinoStatoCivile = IDCittadinoStatoCivile;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "CittadinoAttoReadResponse", WrapperNamespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe")]
    public class CittadinoAttoReadResponse
    {
        /// <summary>
        /// The result element is named after the field, CittadinoAttoReadResult, inside the
        /// CittadinoAttoReadResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-web.example/webservice/progettoanagrafe", Order = 0)]
        public CittadinoAttiStatoCivile CittadinoAttoReadResult;

        public CittadinoAttoReadResponse() { }

        public CittadinoAttoReadResponse(CittadinoAttiStatoCivile CittadinoAttoReadResult)
        {
            this.CittadinoAttoReadResult = CittadinoAttoReadResult;
        }
    }
}

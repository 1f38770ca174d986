/*
 * Carries a call that takes no body arguments and returns a DataSet. The request holds only the
 * caller's LogonInfo as a SOAP header, and the response wraps the DataSet in a GetSchemaResponse
 * element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{

    [MessageContract(WrapperName = "GetSchema", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaRequest
    {
        /// <summary>
        /// The header is the only data this request declares, so every value the call receives
        /// arrives through LogonInfo.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public GetSchemaRequest() { }

        public GetSchemaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "GetSchemaResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaResponse
    {
        /// <summary>
        /// The DataSet is the response's only body member, written inside the GetSchemaResponse
        /// wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetSchemaResult;

        public GetSchemaResponse() { }

        public GetSchemaResponse(System.Data.DataSet GetSchemaResult)
        {
            this.GetSchemaResult = GetSchemaResult;
        }
    }
}

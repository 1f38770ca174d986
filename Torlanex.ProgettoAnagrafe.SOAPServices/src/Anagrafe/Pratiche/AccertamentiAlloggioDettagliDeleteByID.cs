/*
 * Carries a delete request keyed by a single integer ID, with the caller's LogonInfo in the SOAP
 * header, and a response holding a ResponseInfo from the shared service models. Unlike the calls
 * that return a DataSet, this result is a ResponseInfo object rather than a DataSet.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche
{

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliDeleteByID", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliDeleteByIDRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// The ID is an int, so an unset request created through the parameterless constructor
        /// sends 0 rather than leaving the value out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public AccertamentiAlloggioDettagliDeleteByIDRequest() { }

        public AccertamentiAlloggioDettagliDeleteByIDRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(WrapperName = "AccertamentiAlloggioDettagliDeleteByIDResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccertamentiAlloggioDettagliDeleteByIDResponse
    {
        /// <summary>
        /// The response type is written with its full namespace even though the using directive
        /// already imports it; both forms name the same type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliDeleteByIDResult;

        public AccertamentiAlloggioDettagliDeleteByIDResponse() { }

        public AccertamentiAlloggioDettagliDeleteByIDResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccertamentiAlloggioDettagliDeleteByIDResult)
        {
            this.AccertamentiAlloggioDettagliDeleteByIDResult = AccertamentiAlloggioDettagliDeleteByIDResult;
        }
    }
}

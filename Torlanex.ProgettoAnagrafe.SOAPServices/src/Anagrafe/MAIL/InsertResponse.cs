/*
 * Wrapped reply for Insert that returns a single ResponseInfo as the InsertResult element of the
 * InsertResponse wrapper.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo InsertResult;

        public InsertResponse()
        {
        }

        /// <summary>
        /// Stores the given ResponseInfo as is; a null argument leaves InsertResult null.
        /// </summary>
        public InsertResponse(ResponseInfo InsertResult)
        {
            this.InsertResult = InsertResult;
        }
    }
}

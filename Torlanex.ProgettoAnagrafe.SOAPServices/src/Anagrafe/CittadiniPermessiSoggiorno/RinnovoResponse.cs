/*
 * Wrapped response for Rinnovo, which returns one ResponseInfo at Order 0 under the same namespace
 * as the request. The member is named RinnovoResult after the operation.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "RinnovoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",IsWrapped = true)]
    public class RinnovoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe",Order =0)]
        public ResponseInfo RinnovoResult { get; set; }

        public RinnovoResponse()
        {
        }

        public RinnovoResponse(ResponseInfo RinnovoResult)
        {
            this.RinnovoResult = RinnovoResult;
        }
    }
}

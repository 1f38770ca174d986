/*
 * Wrapped response for the online-request update, with a single ResponseInfo body member at Order
 * 0. The wrapper is named after the operation plus Response and the member after the operation
 * plus Result, so both names must match what the other side reads.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices
{
    [MessageContract(WrapperName = "AggiornaPraticaANPRRichiestaOnlineResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class AggiornaPraticaANPRRichiestaOnlineResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResponseInfo AggiornaPraticaANPRRichiestaOnlineResult { get; set; }

        public AggiornaPraticaANPRRichiestaOnlineResponse()
        {
        }

        public AggiornaPraticaANPRRichiestaOnlineResponse(ResponseInfo AggiornaPraticaANPRRichiestaOnlineResult)
        {
            this.AggiornaPraticaANPRRichiestaOnlineResult = AggiornaPraticaANPRRichiestaOnlineResult;
        }
    }
}

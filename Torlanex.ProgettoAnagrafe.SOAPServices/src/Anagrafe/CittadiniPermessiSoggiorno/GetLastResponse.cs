/*
 * Wrapped response for GetLast, whose only body member is an int at Order 0. As a value type it
 * cannot be null, and it is 0 when not set.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "GetLastResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetLastResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int GetLastResult { get; set; }

        public GetLastResponse()
        {
        }

        public GetLastResponse(int GetLastResult)
        {
            this.GetLastResult = GetLastResult;
        }
    }
}

/*
 * Wrapped response for the bulk insert. It returns a single ResponseInfo at Order 0 for the whole
 * request rather than one result per item in Dati.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "InsertMassivoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class InsertMassivoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public ResponseInfo InsertMassivoResult { get; set; }

        public InsertMassivoResponse()
        {
        }

        public InsertMassivoResponse(ResponseInfo InsertMassivoResult)
        {
            this.InsertMassivoResult = InsertMassivoResult;
        }
    }
}

/*
 * Wrapped response for the certificate request, whose single body member at Order 0 holds a
 * Risposta. The member is named after the operation plus Result, as in the other responses of this
 * service.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices
{
    [MessageContract(WrapperName = "RichiestaCertificatoResponse", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class RichiestaCertificatoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public Risposta RichiestaCertificatoResult { get; set; }

        public RichiestaCertificatoResponse()
        {
        }

        public RichiestaCertificatoResponse(Risposta RichiestaCertificatoResult)
        {
            this.RichiestaCertificatoResult = RichiestaCertificatoResult;
        }
    }
}

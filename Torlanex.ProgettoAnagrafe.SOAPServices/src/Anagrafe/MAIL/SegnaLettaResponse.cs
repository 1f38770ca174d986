/*
 * Empty wrapped reply for SegnaLetta; an empty SegnaLettaResponse element only confirms that the
 * call returned.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "SegnaLettaResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SegnaLettaResponse
    {
        public SegnaLettaResponse()
        {
        }
    }
}

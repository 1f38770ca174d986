/*
 * Empty wrapped reply for CambiaPriorita: a CambiaPrioritaResponse element with no children,
 * signalling only that the call returned.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "CambiaPrioritaResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaPrioritaResponse
    {
        public CambiaPrioritaResponse()
        {
        }
    }
}

/*
 * Empty wrapped reply for CambiaStatus; the CambiaStatusResponse element carries no members, so
 * the caller learns only that the call completed.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "CambiaStatusResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaStatusResponse
    {
        public CambiaStatusResponse()
        {
        }
    }
}

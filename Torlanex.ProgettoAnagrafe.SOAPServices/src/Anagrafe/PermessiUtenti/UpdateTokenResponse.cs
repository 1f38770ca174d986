/*
 * Empty wrapped reply for UpdateToken; the UpdateTokenResponse element has no members and only
 * marks that the call completed.
 */
using System.ServiceModel;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "UpdateTokenResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateTokenResponse
    {
        public UpdateTokenResponse()
        {
        }
    }
}

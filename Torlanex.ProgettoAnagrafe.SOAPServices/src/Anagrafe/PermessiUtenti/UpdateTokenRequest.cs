/*
 * Wrapped SOAP request under the UpdateToken wrapper that pairs an Utente with a Token string,
 * LogonInfo travelling as a SOAP header. Utente is written before Token, per Order 0 and 1.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "UpdateToken", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateTokenRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public string Token;

        public UpdateTokenRequest()
        {
        }

        /// <summary>
        /// With the parameterless constructor both strings stay null, and nothing in this type
        /// checks them.
        /// </summary>
        public UpdateTokenRequest(LogonInfo LogonInfo, string Utente, string Token)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Token = Token;
        }
    }
}

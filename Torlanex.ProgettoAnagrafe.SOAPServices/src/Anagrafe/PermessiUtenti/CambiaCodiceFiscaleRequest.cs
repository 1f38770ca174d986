/*
 * Wrapped SOAP request, under the CambiaCodiceFiscale wrapper, carrying an Utente with its
 * Password and the new CodiceFiscale, while LogonInfo travels as a SOAP header. Body Order places
 * Utente, then Password, then CodiceFiscale.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "CambiaCodiceFiscale", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaCodiceFiscaleRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;
        /// <summary>
        /// This Password is a body member, separate from whatever LogonInfo carries in the header.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public string Password;
        /// <summary>
        /// Plain string with no format or length check in this type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public string CodiceFiscale;

        public CambiaCodiceFiscaleRequest()
        {
        }

        public CambiaCodiceFiscaleRequest(LogonInfo LogonInfo, string Utente, string Password, string CodiceFiscale)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Password = Password;
            this.CodiceFiscale = CodiceFiscale;
        }
    }
}

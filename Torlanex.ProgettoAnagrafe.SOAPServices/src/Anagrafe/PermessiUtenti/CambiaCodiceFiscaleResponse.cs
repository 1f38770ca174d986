/*
 * Wrapped reply for CambiaCodiceFiscale that returns one ResponseInfo as
 * CambiaCodiceFiscaleResult, the only body member of the CambiaCodiceFiscaleResponse element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "CambiaCodiceFiscaleResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaCodiceFiscaleResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CambiaCodiceFiscaleResult;

        public CambiaCodiceFiscaleResponse()
        {
        }

        /// <summary>
        /// Stores the argument unchanged; the field name is also the element name on the wire.
        /// </summary>
        public CambiaCodiceFiscaleResponse(ResponseInfo CambiaCodiceFiscaleResult)
        {
            this.CambiaCodiceFiscaleResult = CambiaCodiceFiscaleResult;
        }
    }
}

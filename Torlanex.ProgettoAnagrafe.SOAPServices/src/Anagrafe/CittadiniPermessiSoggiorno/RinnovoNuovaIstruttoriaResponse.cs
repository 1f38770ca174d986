/*
 * Wrapped response for RinnovoNuovaIstruttoria, with a single ResponseInfo at Order 0. Rinnovo and
 * the ANPR update return the same type, so callers can read all three results the same way.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "RinnovoNuovaIstruttoriaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RinnovoNuovaIstruttoriaResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RinnovoNuovaIstruttoriaResult { get; set; }

        public RinnovoNuovaIstruttoriaResponse()
        {
        }

        public RinnovoNuovaIstruttoriaResponse(ResponseInfo RinnovoNuovaIstruttoriaResult)
        {
            this.RinnovoNuovaIstruttoriaResult = RinnovoNuovaIstruttoriaResult;
        }
    }
}

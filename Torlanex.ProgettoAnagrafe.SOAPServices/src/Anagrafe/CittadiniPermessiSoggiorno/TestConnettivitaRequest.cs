/*
 * Request for the connectivity test. It has no body members, so only LogonInfo in the SOAP header
 * and an empty wrapper element are sent.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }

        public TestConnettivitaRequest()
        {
        }

        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
}

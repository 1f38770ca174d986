/*
 * Wrapped response for TestConnettivita, with a single bool at Order 0. A response made with the
 * parameterless constructor and never set reports false.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult { get; set; }

        public TestConnettivitaResponse()
        {
        }

        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }
}

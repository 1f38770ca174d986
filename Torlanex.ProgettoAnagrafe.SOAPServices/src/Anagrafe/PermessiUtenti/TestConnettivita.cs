/*
 * Carries a call that sends only the caller's LogonInfo as a SOAP header and gets back a single
 * boolean. The request declares no body members, so the header is the only data it carries, and
 * the response wraps the flag in a TestConnettivitaResponse element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{

    [MessageContract(WrapperName = "TestConnettivita", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public TestConnettivitaRequest() { }

        public TestConnettivitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [MessageContract(WrapperName = "TestConnettivitaResponse", WrapperNamespace = "http://www.selmelio.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestConnettivitaResponse
    {
        /// <summary>
        /// A bool field defaults to false, so a response built with the parameterless constructor
        /// reports false until it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.example/webservice/progettoanagrafe", Order = 0)]
        public bool TestConnettivitaResult;

        public TestConnettivitaResponse() { }

        public TestConnettivitaResponse(bool TestConnettivitaResult)
        {
            this.TestConnettivitaResult = TestConnettivitaResult;
        }
    }
}

/*
 * Wrapped reply for TestSMTP returning one ResponseInfo as TestSMTPResult inside the
 * TestSMTPResponse element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "TestSMTPResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestSMTPResponse
    {
        /// <summary>
        /// Same shape as the POP3 reply; only the wrapper and member names differ, and those names
        /// are what the caller matches on.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo TestSMTPResult;

        public TestSMTPResponse()
        {
        }

        public TestSMTPResponse(ResponseInfo TestSMTPResult)
        {
            this.TestSMTPResult = TestSMTPResult;
        }
    }
}

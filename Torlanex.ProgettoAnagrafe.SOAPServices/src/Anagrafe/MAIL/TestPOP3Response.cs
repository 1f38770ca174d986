/*
 * Wrapped reply for TestPOP3 returning one ResponseInfo as TestPOP3Result, so the outcome of the
 * test comes back in that object.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "TestPOP3Response", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestPOP3Response
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo TestPOP3Result;

        public TestPOP3Response()
        {
        }

        /// <summary>
        /// Keeps the given ResponseInfo reference; null leaves the result null.
        /// </summary>
        public TestPOP3Response(ResponseInfo TestPOP3Result)
        {
            this.TestPOP3Result = TestPOP3Result;
        }
    }
}

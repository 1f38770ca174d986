/*
 * Wrapped SOAP request whose only content is LogonInfo in a SOAP header, so the MailGetDataSet
 * wrapper in the body has no child elements.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "MailGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MailGetDataSetRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public MailGetDataSetRequest()
        {
        }

        /// <summary>
        /// LogonInfo is the one value this call takes.
        /// </summary>
        public MailGetDataSetRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
}

/*
 * Wrapped SOAP request naming one message by IDMessaggio, with LogonInfo as a SOAP header; it is
 * the request half of the MailGetDataRow exchange.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "MailGetDataRow", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MailGetDataRowRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// The sole body member, so its Order 0 is the only position inside the MailGetDataRow
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Int32 IDMessaggio;

        public MailGetDataRowRequest()
        {
        }

        public MailGetDataRowRequest(LogonInfo LogonInfo, Int32 IDMessaggio)
        {
            this.LogonInfo = LogonInfo;
            this.IDMessaggio = IDMessaggio;
        }
    }
}

/*
 * Wrapped SOAP request asking for the attachments tied to the given ID; LogonInfo travels as a
 * SOAP header and ID is the only body member of the GetAttachment wrapper.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "GetAttachment", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetAttachmentRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Int32 ID;

        /// <summary>
        /// With this constructor ID stays 0 and LogonInfo stays null until set.
        /// </summary>
        public GetAttachmentRequest()
        {
        }

        public GetAttachmentRequest(LogonInfo LogonInfo, Int32 ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }
}

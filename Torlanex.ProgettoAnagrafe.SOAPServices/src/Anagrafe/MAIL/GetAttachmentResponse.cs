/*
 * Wrapped reply returning an array of Attachment as the GetAttachmentResult element inside the
 * GetAttachmentResponse wrapper.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "GetAttachmentResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetAttachmentResponse
    {
        /// <summary>
        /// The element is named after the field, so renaming the field changes what callers must
        /// read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Attachment[] GetAttachmentResult;

        public GetAttachmentResponse()
        {
        }

        public GetAttachmentResponse(Attachment[] GetAttachmentResult)
        {
            this.GetAttachmentResult = GetAttachmentResult;
        }
    }
}

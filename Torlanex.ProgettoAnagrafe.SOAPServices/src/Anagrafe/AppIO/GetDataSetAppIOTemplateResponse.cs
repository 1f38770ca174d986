/*
 * Wrapped response for GetDataSetAppIOTemplate, with a DataSet at Order 0 under its own wrapper.
 * It has the same shape as the key response, so the two differ only in element names.
 */
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "GetDataSetAppIOTemplateResponse", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class GetDataSetAppIOTemplateResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public DataSet GetDataSetAppIOTemplateResult { get; set; }

        public GetDataSetAppIOTemplateResponse()
        {
        }

        public GetDataSetAppIOTemplateResponse(DataSet GetDataSetAppIOTemplateResult)
        {
            this.GetDataSetAppIOTemplateResult = GetDataSetAppIOTemplateResult;
        }
    }
}

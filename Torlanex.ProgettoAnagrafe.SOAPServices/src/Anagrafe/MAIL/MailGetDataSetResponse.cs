/*
 * Wrapped reply returning a System.Data.DataSet as MailGetDataSetResult inside the
 * MailGetDataSetResponse element; same shape as the MailGetDataRow reply under a different wrapper
 * and member name.
 */
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "MailGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MailGetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet MailGetDataSetResult;

        public MailGetDataSetResponse()
        {
        }

        /// <summary>
        /// Holds the DataSet reference passed in.
        /// </summary>
        public MailGetDataSetResponse(DataSet MailGetDataSetResult)
        {
            this.MailGetDataSetResult = MailGetDataSetResult;
        }
    }
}

/*
 * Wrapped reply carrying a System.Data.DataSet as MailGetDataRowResult, so the result reaches the
 * caller as DataSet tables rather than a typed model.
 */
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "MailGetDataRowResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MailGetDataRowResponse
    {
        /// <summary>
        /// The element name follows the field name; renaming the field changes the wire contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet MailGetDataRowResult;

        public MailGetDataRowResponse()
        {
        }

        public MailGetDataRowResponse(DataSet MailGetDataRowResult)
        {
            this.MailGetDataRowResult = MailGetDataRowResult;
        }
    }
}

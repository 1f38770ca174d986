/*
 * Wrapped reply for Update that returns an SQLResult, from the common base models, as
 * UpdateResult; unlike the other replies here it does not use ResponseInfo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ServiceModel;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateResponse
    {
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public SQLResult UpdateResult;

        public UpdateResponse()
        {
        }

        /// <summary>
        /// Holds the given SQLResult reference as is.
        /// </summary>
        public UpdateResponse(SQLResult UpdateResult)
        {
            this.UpdateResult = UpdateResult;
        }
    }
}

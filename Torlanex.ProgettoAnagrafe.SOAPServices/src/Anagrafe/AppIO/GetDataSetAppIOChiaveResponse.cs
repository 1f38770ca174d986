/*
 * Wrapped response for GetDataSetAppIOChiave, which returns the result as a System.Data DataSet at
 * Order 0. The reader must know which tables and columns to expect, since nothing in this type
 * fixes them.
 */
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "GetDataSetAppIOChiaveResponse", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class GetDataSetAppIOChiaveResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public DataSet GetDataSetAppIOChiaveResult { get; set; }

        public GetDataSetAppIOChiaveResponse()
        {
        }

        public GetDataSetAppIOChiaveResponse(DataSet GetDataSetAppIOChiaveResult)
        {
            this.GetDataSetAppIOChiaveResult = GetDataSetAppIOChiaveResult;
        }
    }
}

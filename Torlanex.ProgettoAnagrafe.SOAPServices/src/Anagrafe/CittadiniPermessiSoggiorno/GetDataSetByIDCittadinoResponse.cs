/*
 * Wrapped response for GetDataSetByIDCittadino, carrying a DataSet at Order 0. The DataSet is null
 * until something sets it, as happens with the parameterless constructor.
 */
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "GetDataSetByIDCittadinoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByIDCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetByIDCittadinoResult { get; set; }

        public GetDataSetByIDCittadinoResponse()
        {
        }

        public GetDataSetByIDCittadinoResponse(DataSet GetDataSetByIDCittadinoResult)
        {
            this.GetDataSetByIDCittadinoResult = GetDataSetByIDCittadinoResult;
        }
    }
}

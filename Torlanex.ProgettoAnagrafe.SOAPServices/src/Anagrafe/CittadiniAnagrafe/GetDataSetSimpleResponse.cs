/*
 * Wrapped response for GetDataSetSimple, which returns a DataSet at Order 0 under the same
 * namespace as its request. Like the request, it is marked EditorBrowsable Advanced, which hides
 * it from the default completion lists.
 */
using System.ComponentModel;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>Corrisopnde al messaggio di risposta  per l'ottenimento dei dati per la visura dei cittadini</summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimpleResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetDataSetSimpleResult { get; set; }

        public GetDataSetSimpleResponse()
        {
        }

        public GetDataSetSimpleResponse(DataSet GetDataSetSimpleResult)
        {
            this.GetDataSetSimpleResult = GetDataSetSimpleResult;
        }
    }
    
}

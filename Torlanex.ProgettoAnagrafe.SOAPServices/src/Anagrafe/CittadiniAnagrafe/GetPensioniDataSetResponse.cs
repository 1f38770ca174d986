/*
 * Reply of GetPensioniDataSet, whose only body member is a System.Data DataSet, wrapped in a
 * GetPensioniDataSetResponse element.
 */
using System.ComponentModel;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPensioniDataSetResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetPensioniDataSetResponse
    {

        /// <summary>
        /// The DataSet type fixes no table or column layout in this contract, so its shape is known
        /// only from the data it carries.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet GetPensioniDataSetResult;

        public GetPensioniDataSetResponse()
        {
        }

        public GetPensioniDataSetResponse(DataSet GetPensioniDataSetResult)
        {
            this.GetPensioniDataSetResult = GetPensioniDataSetResult;
        }
    }
}

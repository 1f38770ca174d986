/*
 * Reply of VariazioneSessoGetDataSetByIDCittadino, holding one DataSet as its only body member
 * inside a wrapper named after the operation with Response appended.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region variazione sesso by IDCittadino
    /// <summary>
    /// EditorBrowsable Advanced hides this type from code completion lists unless the editor shows
    /// advanced members, as on every message contract here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneSessoGetDataSetByIDCittadinoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneSessoGetDataSetByIDCittadinoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet VariazioneSessoGetDataSetByIDCittadinoResult;

        public VariazioneSessoGetDataSetByIDCittadinoResponse()
        {
        }

        public VariazioneSessoGetDataSetByIDCittadinoResponse(DataSet VariazioneSessoGetDataSetByIDCittadinoResult)
        {
            this.VariazioneSessoGetDataSetByIDCittadinoResult = VariazioneSessoGetDataSetByIDCittadinoResult;
        }
    }
    #endregion
}

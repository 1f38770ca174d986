/*
 * Reply of VariazioneCognomeNomeGetDataSetByIDCittadino, holding a DataSet as its single body
 * member inside a wrapper named after the operation with Response appended.
 */
using System.ComponentModel;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region Variazione Cognome Nome by IDCittadino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneCognomeNomeGetDataSetByIDCittadinoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneCognomeNomeGetDataSetByIDCittadinoResponse
    {
        /// <summary>
        /// The DataSet type fixes no table or column layout in this contract. The field is null
        /// when it is left unassigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DataSet VariazioneCognomeNomeGetDataSetByIDCittadinoResult;

        public VariazioneCognomeNomeGetDataSetByIDCittadinoResponse()
        {
        }

        public VariazioneCognomeNomeGetDataSetByIDCittadinoResponse(DataSet VariazioneCognomeNomeGetDataSetByIDCittadinoResult)
        {
            this.VariazioneCognomeNomeGetDataSetByIDCittadinoResult = VariazioneCognomeNomeGetDataSetByIDCittadinoResult;
        }
    }
    #endregion
}

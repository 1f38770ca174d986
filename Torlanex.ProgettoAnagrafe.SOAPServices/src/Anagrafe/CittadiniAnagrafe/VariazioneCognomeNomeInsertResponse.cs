/*
 * Reply of VariazioneCognomeNomeInsert, carrying a ResponseInfo from the common service models as
 * its single body member in a VariazioneCognomeNomeInsertResponse wrapper.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region Insert
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneCognomeNomeInsertResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneCognomeNomeInsertResponse
    {
        /// <summary>
        /// ResponseInfo is also the result type of VariazioneRipristinoResidenzaResponse, whereas
        /// the pension operations return SQLResult.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VariazioneCognomeNomeInsertResult;

        /// <summary>
        /// Leaves the result null until it is set.
        /// </summary>
        public VariazioneCognomeNomeInsertResponse()
        {
        }

        public VariazioneCognomeNomeInsertResponse(ResponseInfo VariazioneCognomeNomeInsertResult)
        {
            this.VariazioneCognomeNomeInsertResult = VariazioneCognomeNomeInsertResult;
        }
    }
    #endregion
}

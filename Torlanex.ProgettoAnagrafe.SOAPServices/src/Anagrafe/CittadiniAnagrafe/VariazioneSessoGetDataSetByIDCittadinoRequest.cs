/*
 * Input of VariazioneSessoGetDataSetByIDCittadino: LogonInfo in the SOAP header and a single
 * integer IDCittadino in the body, wrapped in an element named after the operation. It has the
 * same shape as the surname-and-name data set request.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region Variazione sesso by idCittadino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneSessoGetDataSetByIDCittadino", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneSessoGetDataSetByIDCittadinoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public VariazioneSessoGetDataSetByIDCittadinoRequest()
        {
        }

        /// <summary>
        /// Copies both arguments without checks, so a null LogonInfo stays null.
        /// </summary>
        public VariazioneSessoGetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    #endregion
}

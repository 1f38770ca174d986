/*
 * Input of VariazioneCognomeNomeGetDataSetByIDCittadino: the caller's LogonInfo rides in the SOAP
 * header, and one integer IDCittadino is the only body member, wrapped in an element named after
 * the operation. Its reply is VariazioneCognomeNomeGetDataSetByIDCittadinoResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region Variazione nome e cognome by idCittadino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneCognomeNomeGetDataSetByIDCittadino", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneCognomeNomeGetDataSetByIDCittadinoRequest
    {

        /// <summary>
        /// Header placement keeps the logon data outside the wrapper element, apart from the
        /// ordered body members.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public VariazioneCognomeNomeGetDataSetByIDCittadinoRequest()
        {
        }

        public VariazioneCognomeNomeGetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    #endregion
}

/*
 * Input of PensioniDelete: the caller's LogonInfo in the SOAP header and one integer ID in the
 * body, wrapped in a PensioniDelete element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniDelete", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniDeleteRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Named ID rather than IDCittadino, the same name that PensioniReadRequest and
        /// PensioniUpdateRequest use. Left unset, it is 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public PensioniDeleteRequest()
        {
        }

        public PensioniDeleteRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }
}

/*
 * Input of PensioniRead: LogonInfo goes in the SOAP header, and a single integer ID forms the body
 * inside a PensioniRead wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniRead", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniReadRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Passed as given with no range check. The parameterless constructor leaves it at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        public PensioniReadRequest()
        {
        }

        public PensioniReadRequest(LogonInfo LogonInfo, int ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }
}

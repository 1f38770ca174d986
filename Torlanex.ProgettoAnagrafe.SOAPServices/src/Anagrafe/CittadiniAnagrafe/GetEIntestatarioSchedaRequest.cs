/*
 * Input of the GetEIntestatarioScheda operation: LogonInfo in the SOAP header and one integer
 * IDCittadino as the only body member, inside a GetEIntestatarioScheda wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetEIntestatarioScheda", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetEIntestatarioSchedaRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        /// <summary>
        /// With this constructor IDCittadino stays 0 and LogonInfo stays null, and both are sent
        /// that way unless they are set afterward.
        /// </summary>
        public GetEIntestatarioSchedaRequest()
        {
        }

        public GetEIntestatarioSchedaRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}

/*
 * Input of GetPensioniDataSet: LogonInfo travels as a SOAP header, and a single integer
 * IDCittadino forms the body, wrapped in a GetPensioniDataSet element. The reply is
 * GetPensioniDataSetResponse.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPensioniDataSet", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetPensioniDataSetRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetPensioniDataSetRequest()
        {
        }

        /// <summary>
        /// Copies both arguments straight into the fields with no checks, so a null LogonInfo or a
        /// zero IDCittadino passes through unchanged.
        /// </summary>
        public GetPensioniDataSetRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}

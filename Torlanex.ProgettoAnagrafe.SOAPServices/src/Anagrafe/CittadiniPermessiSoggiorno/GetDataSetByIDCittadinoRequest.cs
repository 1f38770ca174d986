/*
 * Request that identifies one citizen by the integer IDCittadino, sent in the body at Order 0 with
 * LogonInfo in the SOAP header. If the request is built with the parameterless constructor and the
 * ID is never set, the ID goes out as 0.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "GetDataSetByIDCittadino", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetByIDCittadinoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino { get; set; }

        public GetDataSetByIDCittadinoRequest()
        {
        }

        public GetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}

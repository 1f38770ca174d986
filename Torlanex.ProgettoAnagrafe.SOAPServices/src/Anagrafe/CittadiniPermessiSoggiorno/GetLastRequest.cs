/*
 * Request for GetLast, with LogonInfo in the SOAP header and then IDCittadino at Order 0 and
 * SoloValido at Order 1, written in that sequence. The answer comes back as a single int in
 * GetLastResponse.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "GetLast", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetLastRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public TriState SoloValido { get; set; }

        public GetLastRequest()
        {
        }

        /// <summary>
        /// The parameters follow the body order after LogonInfo, and each assignment needs this.
        /// because every parameter shares its property's name.
        /// </summary>
        public GetLastRequest(LogonInfo LogonInfo, int IDCittadino, TriState SoloValido)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.SoloValido = SoloValido;
        }
    }
}

/*
 * Input of GetFileCartellino: LogonInfo goes in the SOAP header, and the body holds one string,
 * Cartellino, rather than the integer ID that the GetCartellino request uses.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region GetFileCartellino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetFileCartellino", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetFileCartellinoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// A string reference, so it may be null. With Order 0 and no other body members, it is the
        /// only child of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public string Cartellino;

        public GetFileCartellinoRequest()
        {
        }

        public GetFileCartellinoRequest(LogonInfo LogonInfo, string Cartellino)
        {
            this.LogonInfo = LogonInfo;
            this.Cartellino = Cartellino;
        }
    }
    #endregion

}

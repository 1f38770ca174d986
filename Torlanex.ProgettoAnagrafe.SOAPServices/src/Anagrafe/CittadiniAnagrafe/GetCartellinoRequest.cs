/*
 * Carries the input of the GetCartellino SOAP operation. The caller's LogonInfo travels in the
 * SOAP header, and the integer IDCartellino goes in the body, wrapped in a GetCartellino element.
 * GetCartellinoResponse is the matching reply.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region GetCartellino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetCartellino", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCartellinoRequest
    {

        /// <summary>
        /// Sent as a SOAP header, not inside the wrapper element, so it stays outside the ordering
        /// of the body members.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCartellino;

        public GetCartellinoRequest()
        {
        }

        public GetCartellinoRequest(LogonInfo LogonInfo, int IDCartellino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCartellino = IDCartellino;
        }
    }
    #endregion

}

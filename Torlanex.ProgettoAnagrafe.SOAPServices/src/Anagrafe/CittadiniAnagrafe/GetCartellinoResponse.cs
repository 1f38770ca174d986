/*
 * Reply message for GetCartellino. Its single body member, a Cartellini object, is wrapped in a
 * GetCartellinoResponse element, whose name is the request wrapper name with Response appended.
 */
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region GetCartellino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetCartellinoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCartellinoResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Cartellini GetCartellinoResult;

        /// <summary>
        /// Leaves GetCartellinoResult null until the field is assigned.
        /// </summary>
        public GetCartellinoResponse()
        {
        }

        public GetCartellinoResponse(Cartellini GetCartellinoResult)
        {
            this.GetCartellinoResult = GetCartellinoResult;
        }
    }
    #endregion
}

/*
 * Reply of GetFileCartellino, returning raw bytes as its single body member inside a
 * GetFileCartellinoResponse wrapper.
 */
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region GetFileCartellino
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetFileCartellinoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetFileCartellinoResponse
    {

        /// <summary>
        /// The XmlElement DataType of base64Binary makes the XmlSerializer write the byte array as
        /// base64 text in the XML element; for example, three bytes become four characters.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] GetFileCartellinoResult;

        public GetFileCartellinoResponse()
        {
        }

        public GetFileCartellinoResponse(byte[] GetFileCartellinoResult)
        {
            this.GetFileCartellinoResult = GetFileCartellinoResult;
        }
    }
    #endregion
}

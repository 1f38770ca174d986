/*
 * Declares the WCF message contracts for KeyReadPublic: a request with no header and no body
 * members, so its wrapper element is sent empty, and a response whose single result is a byte
 * array.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Base
{
    [MessageContract(WrapperName = "KeyReadPublic", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class KeyReadPublicRequest
    {
        public KeyReadPublicRequest()
        {
        }
    }

    [MessageContract(WrapperName = "KeyReadPublicResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class KeyReadPublicResponse
    {
        /// <summary>
        /// The base64Binary DataType makes the serializer write the bytes as base64 text; the bytes
        /// pass through unexamined.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] KeyReadPublicResult;
        public KeyReadPublicResponse()
        {
        }
        public KeyReadPublicResponse(byte[] KeyReadPublicResult)
        {
            this.KeyReadPublicResult = KeyReadPublicResult;
        }
    }
}

/*
 * Defines the wrapped request and response message contracts for the ByFormSalva SOAP operation.
 * The request sends Tipo, Posizione, Nome and the output bytes as four ordered body members and
 * declares no message header, unlike the logon-carrying contracts elsewhere. The response returns
 * a single ResponseInfo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Report
{
    [MessageContract(WrapperName = "ByFormSalva", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ByFormSalvaRequest
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Common.Models.Base.TipoByForm Tipo;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Posizione;
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Nome;
        /// <summary>
        /// Under XmlSerializer formatting the byte array is written as base64 text inside the
        /// output element. The lowercase field name is the element name sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] output;

        public ByFormSalvaRequest()
        {
        }

        /// <summary>
        /// Parameters follow the body Order sequence, so positional callers match the XML element
        /// order.
        /// </summary>
        public ByFormSalvaRequest(Common.Models.Base.TipoByForm Tipo, string Posizione, string Nome, byte[] output)
        {
            this.Tipo = Tipo;
            this.Posizione = Posizione;
            this.Nome = Nome;
            this.output = output;
        }
    }

    [MessageContract(WrapperName = "ByFormSalvaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ByFormSalvaResponse
    {

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public CommonServiceModels.ResponseInfo ByFormSalvaResult;

        public ByFormSalvaResponse()
        {
        }

        public ByFormSalvaResponse(CommonServiceModels.ResponseInfo ByFormSalvaResult)
        {
            this.ByFormSalvaResult = ByFormSalvaResult;
        }
    }
}

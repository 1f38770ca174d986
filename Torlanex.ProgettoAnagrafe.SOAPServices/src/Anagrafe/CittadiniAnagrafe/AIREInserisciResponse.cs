/*
 * Wraps the reply to the AIREInserisci SOAP operation, so that its single ResponseInfo value
 * travels inside an AIREInserisciResponse wrapper element in the service namespace.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AIREInserisciResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AIREInserisciResponse
    {
        /// <summary>
        /// The field name becomes the body element name, so renaming it changes the message on the
        /// wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo AIREInserisciResult;

        public AIREInserisciResponse()
        {
        }

        public AIREInserisciResponse(ResponseInfo AIREInserisciResult)
        {
            this.AIREInserisciResult = AIREInserisciResult;
        }
    }
}

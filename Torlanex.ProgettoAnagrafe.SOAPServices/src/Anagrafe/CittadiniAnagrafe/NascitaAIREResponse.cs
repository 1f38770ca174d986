/*
 * Defines the SOAP response wrapped in an element named NascitaAIREResponse. It carries a single
 * ResponseInfo body member at Order 0 and no header.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NascitaAIREResponse", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class NascitaAIREResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo NascitaAIREResult;
        
        public NascitaAIREResponse() {
        }
        
        /// <summary>
        /// Stores the given reference as the result. A null argument leaves the result null.
        /// </summary>
        public NascitaAIREResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo NascitaAIREResult) {
            this.NascitaAIREResult = NascitaAIREResult;
        }
    }
}

/*
 * Defines the SOAP response wrapped in an element named
 * TrasferimentoAltraAIRENuovaIstruttoriaResponse. It holds one ResponseInfo body member at Order 0
 * and has no header member.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrasferimentoAltraAIRENuovaIstruttoriaResponse", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class TrasferimentoAltraAIRENuovaIstruttoriaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo TrasferimentoAltraAIRENuovaIstruttoriaResult;
        
        public TrasferimentoAltraAIRENuovaIstruttoriaResponse() {
        }
        
        /// <summary>
        /// Keeps the given ResponseInfo reference. If null is passed, the result stays null, as
        /// with the parameterless constructor.
        /// </summary>
        public TrasferimentoAltraAIRENuovaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo TrasferimentoAltraAIRENuovaIstruttoriaResult) {
            this.TrasferimentoAltraAIRENuovaIstruttoriaResult = TrasferimentoAltraAIRENuovaIstruttoriaResult;
        }
    }
}

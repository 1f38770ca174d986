/*
 * Defines the SOAP response wrapped in an element named
 * ConvivenzaDiFattoIstituzioneChiusuraPositivaResponse. Its only body member is a ResponseInfo
 * result at Order 0, and it has no header member.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvivenzaDiFattoIstituzioneChiusuraPositivaResponse", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ConvivenzaDiFattoIstituzioneChiusuraPositivaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ConvivenzaDiFattoIstituzioneChiusuraPositivaResult;
        
        public ConvivenzaDiFattoIstituzioneChiusuraPositivaResponse() {
        }
        
        /// <summary>
        /// Stores the given ResponseInfo reference. Passing null leaves the result null, the same
        /// as the parameterless constructor does.
        /// </summary>
        public ConvivenzaDiFattoIstituzioneChiusuraPositivaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ConvivenzaDiFattoIstituzioneChiusuraPositivaResult) {
            this.ConvivenzaDiFattoIstituzioneChiusuraPositivaResult = ConvivenzaDiFattoIstituzioneChiusuraPositivaResult;
        }
    }
}

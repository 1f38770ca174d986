/*
 * Defines the SOAP response wrapped in an element named
 * ConvivenzaDiFattoRisoluzioneChiusuraPositivaResponse. It has one body member, a ResponseInfo
 * result at Order 0, and no header.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvivenzaDiFattoRisoluzioneChiusuraPositivaResponse", WrapperNamespace="http://www.realsoft.eu/webservice/progettoanagrafe", IsWrapped=true)]
    public class ConvivenzaDiFattoRisoluzioneChiusuraPositivaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.realsoft.eu/webservice/progettoanagrafe", Order=0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ConvivenzaDiFattoRisoluzioneChiusuraPositivaResult;
        
        public ConvivenzaDiFattoRisoluzioneChiusuraPositivaResponse() {
        }
        
        /// <summary>
        /// Keeps the given ResponseInfo reference as it is. A null argument leaves the result null,
        /// as with the empty constructor.
        /// </summary>
        public ConvivenzaDiFattoRisoluzioneChiusuraPositivaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ConvivenzaDiFattoRisoluzioneChiusuraPositivaResult) {
            this.ConvivenzaDiFattoRisoluzioneChiusuraPositivaResult = ConvivenzaDiFattoRisoluzioneChiusuraPositivaResult;
        }
    }
}

/*
 * Reply of VariazioneRipristinoResidenza, carrying a ResponseInfo as its only body member inside a
 * VariazioneRipristinoResidenzaResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneRipristinoResidenzaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneRipristinoResidenzaResponse
    {

        /// <summary>
        /// Same ResponseInfo result type as VariazioneCognomeNomeInsertResponse. It is null in an
        /// instance built with the parameterless constructor until assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VariazioneRipristinoResidenzaResult;

        public VariazioneRipristinoResidenzaResponse()
        {
        }

        public VariazioneRipristinoResidenzaResponse(ResponseInfo VariazioneRipristinoResidenzaResult)
        {
            this.VariazioneRipristinoResidenzaResult = VariazioneRipristinoResidenzaResult;
        }
    }
}

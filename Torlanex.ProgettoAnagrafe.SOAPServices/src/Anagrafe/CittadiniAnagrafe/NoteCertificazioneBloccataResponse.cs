/*
 * Wraps the reply to NoteCertificazioneBloccata as a single boolean inside a wrapper element named
 * after the operation with a Response suffix.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteCertificazioneBloccataResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteCertificazioneBloccataResponse
    {
        /// <summary>
        /// Defaults to false when the empty constructor is used, so an unfilled response reads as
        /// false instead of missing.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public bool NoteCertificazioneBloccataResult;

        public NoteCertificazioneBloccataResponse()
        {
        }

        public NoteCertificazioneBloccataResponse(bool NoteCertificazioneBloccataResult)
        {
            this.NoteCertificazioneBloccataResult = NoteCertificazioneBloccataResult;
        }
    }
}

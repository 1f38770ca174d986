/*
 * Carries the input of the NoteCertificazioneBloccata operation: LogonInfo goes in a SOAP header
 * and a citizen identifier goes in the wrapped body as its only element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteCertificazioneBloccata", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteCertificazioneBloccataRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// An int with Order 0; leaving it unset sends 0, and nothing here rejects negative or zero
        /// values.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;

        public NoteCertificazioneBloccataRequest()
        {
        }

        /// <summary>
        /// Copies both arguments into their fields without any check.
        /// </summary>
        public NoteCertificazioneBloccataRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}

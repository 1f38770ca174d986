/*
 * Carries the input of the NoteDelete operation: LogonInfo goes in a SOAP header and the
 * identifier of one note goes in the wrapped body.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteDelete", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteDeleteRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Identifies a note, unlike the IDCittadino that NoteGetDataSet takes; left unset it is
        /// sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDNota;

        public NoteDeleteRequest()
        {
        }

        public NoteDeleteRequest(LogonInfo LogonInfo, int IDNota)
        {
            this.LogonInfo = LogonInfo;
            this.IDNota = IDNota;
        }
    }
}

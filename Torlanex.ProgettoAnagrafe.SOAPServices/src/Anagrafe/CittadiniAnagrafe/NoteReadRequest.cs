/*
 * Carries the input of the NoteRead operation: LogonInfo goes in a SOAP header and one note
 * identifier goes in the wrapped body.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteRead", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteReadRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// A note identifier, as in NoteDelete, not a citizen identifier; it defaults to 0 when
        /// unset.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDNota;

        public NoteReadRequest()
        {
        }

        public NoteReadRequest(LogonInfo LogonInfo, int IDNota)
        {
            this.LogonInfo = LogonInfo;
            this.IDNota = IDNota;
        }
    }
}

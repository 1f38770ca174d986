/*
 * Carries the input of the NoteGetDataSet operation: LogonInfo goes in a SOAP header, then a
 * citizen identifier and two boolean filters follow as ordered body elements.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;



namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteGetDataSet", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteGetDataSetRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// Plain bools, so each flag is always sent as true or false and defaults to false;
        /// NoteRegistroGetDataSet takes TriState values in the matching positions.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public bool SoloAttive;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public bool SoloCertificazione;

        public NoteGetDataSetRequest()
        {
        }

        /// <summary>
        /// The arguments follow the body Order: the identifier first, then SoloAttive, then
        /// SoloCertificazione.
        /// </summary>
        public NoteGetDataSetRequest(LogonInfo LogonInfo, int IDCittadino, bool SoloAttive, bool SoloCertificazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.SoloAttive = SoloAttive;
            this.SoloCertificazione = SoloCertificazione;
        }
    }
}

/*
 * Carries the input of the NoteRegistroGetDataSet operation: LogonInfo goes in a SOAP header, then
 * a citizen identifier and two TriState filters follow as ordered body elements.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;



namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteRegistroGetDataSet", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteRegistroGetDataSetRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;
        
        /// <summary>
        /// Attive and Certificazione are TriState values where NoteGetDataSet takes plain bools, so
        /// values cannot be passed between the two requests without conversion.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public TriState Attive;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public TriState Certificazione;

        public NoteRegistroGetDataSetRequest()
        {
        }

        /// <summary>
        /// Assigns the four values as given, in the same sequence as the header and the body Order.
        /// </summary>
        public NoteRegistroGetDataSetRequest(LogonInfo LogonInfo, int IDCittadino, TriState Attive, TriState Certificazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Attive = Attive;
            this.Certificazione = Certificazione;
        }
    }
}

/*
 * Carries the input of the NoteCartaIdentitaNonEspatrio operation: credentials go in a SOAP header
 * and one citizen identifier goes in the wrapped body.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteCartaIdentitaNonEspatrio", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteCartaIdentitaNonEspatrioRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// The sole body element; a request built with the empty constructor sends 0 here unless it
        /// is assigned afterwards.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;

        public NoteCartaIdentitaNonEspatrioRequest()
        {
        }

        /// <summary>
        /// Stores both arguments unchanged, so a null LogonInfo produces a request without usable
        /// credentials.
        /// </summary>
        public NoteCartaIdentitaNonEspatrioRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}

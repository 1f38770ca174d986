/*
 * Wraps the reply to NoteCartaIdentitaBloccata as a single boolean, carried in a wrapper element
 * named after the operation plus Response.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteCartaIdentitaBloccataResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteCartaIdentitaBloccataResponse
    {
        /// <summary>
        /// A bool, so a response built with the empty constructor reports false rather than an
        /// absent value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public bool NoteCartaIdentitaBloccataResult;

        public NoteCartaIdentitaBloccataResponse()
        {
        }

        public NoteCartaIdentitaBloccataResponse(bool NoteCartaIdentitaBloccataResult)
        {
            this.NoteCartaIdentitaBloccataResult = NoteCartaIdentitaBloccataResult;
        }
    }
}

/*
 * Wraps the reply to NoteCartaIdentitaNonEspatrio, returning one boolean in the
 * NoteCartaIdentitaNonEspatrioResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteCartaIdentitaNonEspatrioResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteCartaIdentitaNonEspatrioResponse
    {
        /// <summary>
        /// Being a value type it is never null; an unset response carries false, which readers
        /// cannot tell apart from a real false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public bool NoteCartaIdentitaNonEspatrioResult;

        public NoteCartaIdentitaNonEspatrioResponse()
        {
        }

        public NoteCartaIdentitaNonEspatrioResponse(bool NoteCartaIdentitaNonEspatrioResult)
        {
            this.NoteCartaIdentitaNonEspatrioResult = NoteCartaIdentitaNonEspatrioResult;
        }
    }
}

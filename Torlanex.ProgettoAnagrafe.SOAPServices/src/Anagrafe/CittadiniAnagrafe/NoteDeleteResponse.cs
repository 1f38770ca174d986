/*
 * Wraps the reply to NoteDelete, returning an SQLResult in a wrapper element named after the
 * operation with a Response suffix.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteDeleteResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteDeleteResponse
    {
        /// <summary>
        /// Shares the SQLResult type with the NoteInsert reply; it stays null when the response is
        /// built empty.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public SQLResult NoteDeleteResult;

        public NoteDeleteResponse()
        {
        }

        public NoteDeleteResponse(SQLResult NoteDeleteResult)
        {
            this.NoteDeleteResult = NoteDeleteResult;
        }
    }
}

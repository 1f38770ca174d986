/*
 * Wraps the reply to NoteInsert, returning an SQLResult inside the NoteInsertResponse wrapper
 * element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteInsertResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteInsertResponse
    {
        /// <summary>
        /// The same result type as NoteDelete returns; a response built empty leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public SQLResult NoteInsertResult;

        public NoteInsertResponse()
        {
        }

        public NoteInsertResponse(SQLResult NoteInsertResult)
        {
            this.NoteInsertResult = NoteInsertResult;
        }
    }
}

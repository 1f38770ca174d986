/*
 * Wraps the reply to NoteRead, returning a single Note inside the NoteReadResponse wrapper
 * element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteReadResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteReadResponse
    {
        /// <summary>
        /// Returned as a Note object rather than the DataSet that the listing operations return;
        /// null when built empty.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public Note NoteReadResult;

        public NoteReadResponse()
        {
        }

        public NoteReadResponse(Note NoteReadResult)
        {
            this.NoteReadResult = NoteReadResult;
        }
    }
}

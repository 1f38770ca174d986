/*
 * Wraps the reply to NoteGetDataSet, returning its result as one DataSet inside the
 * NoteGetDataSetResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteGetDataSetResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteGetDataSetResponse
    {
        /// <summary>
        /// Null when built with the empty constructor; otherwise it holds the same DataSet
        /// reference the constructor was given.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public DataSet NoteGetDataSetResult;

        public NoteGetDataSetResponse()
        {
        }

        public NoteGetDataSetResponse(DataSet NoteGetDataSetResult)
        {
            this.NoteGetDataSetResult = NoteGetDataSetResult;
        }
    }
}

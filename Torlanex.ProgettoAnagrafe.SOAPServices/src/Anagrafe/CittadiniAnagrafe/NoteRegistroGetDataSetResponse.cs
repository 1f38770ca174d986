/*
 * Wraps the reply to NoteRegistroGetDataSet, returning its result as one DataSet in a wrapper
 * element named after the operation with a Response suffix.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteRegistroGetDataSetResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteRegistroGetDataSetResponse
    {
        /// <summary>
        /// Null when the empty constructor is used; the constructor stores the given DataSet
        /// reference without copying it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public DataSet NoteRegistroGetDataSetResult;

        public NoteRegistroGetDataSetResponse()
        {
        }

        public NoteRegistroGetDataSetResponse(DataSet NoteRegistroGetDataSetResult)
        {
            this.NoteRegistroGetDataSetResult = NoteRegistroGetDataSetResult;
        }
    }
}

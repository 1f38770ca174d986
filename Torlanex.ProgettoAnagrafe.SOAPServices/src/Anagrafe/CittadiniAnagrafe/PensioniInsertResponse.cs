/*
 * Reply of PensioniInsert, returning an SQLResult as its only body member inside a
 * PensioniInsertResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniInsertResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniInsertResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public SQLResult PensioniInsertResult;

        public PensioniInsertResponse()
        {
        }

        /// <summary>
        /// Stores the given SQLResult reference as it is, so a null argument leaves the result
        /// field null.
        /// </summary>
        public PensioniInsertResponse(SQLResult PensioniInsertResult)
        {
            this.PensioniInsertResult = PensioniInsertResult;
        }
    }
}

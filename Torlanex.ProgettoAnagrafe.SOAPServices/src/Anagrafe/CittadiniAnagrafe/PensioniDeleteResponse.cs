/*
 * Reply of PensioniDelete, carrying an SQLResult from the common base models as its single body
 * member inside a PensioniDeleteResponse wrapper.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniDeleteResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniDeleteResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public SQLResult PensioniDeleteResult;

        public PensioniDeleteResponse()
        {
        }

        /// <summary>
        /// PensioniInsertResponse and PensioniUpdateResponse return the same SQLResult type, so the
        /// three write operations share one result shape.
        /// </summary>
        public PensioniDeleteResponse(SQLResult PensioniDeleteResult)
        {
            this.PensioniDeleteResult = PensioniDeleteResult;
        }
    }
}

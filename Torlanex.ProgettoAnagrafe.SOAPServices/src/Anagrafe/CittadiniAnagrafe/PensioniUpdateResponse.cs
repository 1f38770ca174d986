/*
 * Reply of PensioniUpdate, carrying one SQLResult as its body member inside a
 * PensioniUpdateResponse wrapper element.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniUpdateResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniUpdateResponse
    {

        /// <summary>
        /// The outcome of the update is read from this field. An instance made with the
        /// parameterless constructor holds null here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public SQLResult PensioniUpdateResult;

        public PensioniUpdateResponse()
        {
        }

        public PensioniUpdateResponse(SQLResult PensioniUpdateResult)
        {
            this.PensioniUpdateResult = PensioniUpdateResult;
        }
    }
}

/*
 * Reply of PensioniRead: one DatiPensione object as the only body member, wrapped in a
 * PensioniReadResponse element.
 */
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniReadResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniReadResponse
    {

        /// <summary>
        /// Unlike the other pension operations, which return SQLResult or a DataSet, this one
        /// returns a DatiPensione object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiPensione PensioniReadResult;

        public PensioniReadResponse()
        {
        }

        public PensioniReadResponse(DatiPensione PensioniReadResult)
        {
            this.PensioniReadResult = PensioniReadResult;
        }
    }
}

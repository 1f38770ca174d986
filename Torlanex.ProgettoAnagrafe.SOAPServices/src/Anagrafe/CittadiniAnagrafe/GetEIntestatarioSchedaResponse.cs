/*
 * Reply of GetEIntestatarioScheda, carrying a single boolean result inside a
 * GetEIntestatarioSchedaResponse wrapper element.
 */
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetEIntestatarioSchedaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetEIntestatarioSchedaResponse
    {

        /// <summary>
        /// Being a bool, the result can never be absent. An instance made with the parameterless
        /// constructor reads false, which looks the same as an explicit false answer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public bool GetEIntestatarioSchedaResult;

        public GetEIntestatarioSchedaResponse()
        {
        }

        public GetEIntestatarioSchedaResponse(bool GetEIntestatarioSchedaResult)
        {
            this.GetEIntestatarioSchedaResult = GetEIntestatarioSchedaResult;
        }
    }
}

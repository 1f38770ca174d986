/*
 * Wraps the reply to AIRERiacquistoCittadinanzaItaliana, returning one ResponseInfo value inside a
 * wrapper element named after the operation with a Response suffix.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AIRERiacquistoCittadinanzaItalianaResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AIRERiacquistoCittadinanzaItalianaResponse
    {
        /// <summary>
        /// Order 0 makes this the wrapper's only child; a response built with the empty constructor
        /// leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo AIRERiacquistoCittadinanzaItalianaResult;

        public AIRERiacquistoCittadinanzaItalianaResponse()
        {
        }

        public AIRERiacquistoCittadinanzaItalianaResponse(ResponseInfo AIRERiacquistoCittadinanzaItalianaResult)
        {
            this.AIRERiacquistoCittadinanzaItalianaResult = AIRERiacquistoCittadinanzaItalianaResult;
        }
    }
}

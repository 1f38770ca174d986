/*
 * Defines the wrapped WCF response for PreEstrazioneGetDataSet. It carries a single nullable
 * DataSet body member, whose element name comes from the field, inside a
 * PreEstrazioneGetDataSetResponse element in the same namespace as the other Albi contracts.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Albi
{
    [MessageContract(WrapperName = "PreEstrazioneGetDataSetResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class PreEstrazioneGetDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DataSet? PreEstrazioneGetDataSetResult;

        public PreEstrazioneGetDataSetResponse()
        {
        }

        public PreEstrazioneGetDataSetResponse(DataSet? PreEstrazioneGetDataSetResult)
        {
            this.PreEstrazioneGetDataSetResult = PreEstrazioneGetDataSetResult;
        }
    }
}

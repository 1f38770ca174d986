/*
 * Request for the GetDataSetAppIOChiave operation, which is answered by a DataSet. LogonInfo
 * travels in the SOAP header, and Tipo, a TipoDisattivo, is the only body member and so the only
 * criterion the server receives.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "GetDataSetAppIOChiave", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class GetDataSetAppIOChiaveRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TipoDisattivo Tipo { get; set; }

        public GetDataSetAppIOChiaveRequest()
        {
        }

        public GetDataSetAppIOChiaveRequest(LogonInfo LogonInfo, TipoDisattivo Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }
}

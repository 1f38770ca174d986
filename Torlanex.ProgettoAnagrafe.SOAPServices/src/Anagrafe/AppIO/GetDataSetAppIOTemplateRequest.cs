/*
 * Request for the GetDataSetAppIOTemplate operation, built the same way as the key request:
 * LogonInfo in the SOAP header and a single TipoDisattivo body member. On the wire only the
 * wrapper name tells the two operations apart.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "GetDataSetAppIOTemplate", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class GetDataSetAppIOTemplateRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public TipoDisattivo Tipo { get; set; }

        public GetDataSetAppIOTemplateRequest()
        {
        }

        public GetDataSetAppIOTemplateRequest(LogonInfo LogonInfo, TipoDisattivo Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }
}

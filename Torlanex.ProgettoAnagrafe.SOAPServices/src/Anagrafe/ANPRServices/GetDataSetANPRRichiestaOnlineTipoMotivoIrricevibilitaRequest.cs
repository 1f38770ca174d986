/*
 * Request for the non-receivability reasons data set. It has no body members, so the wrapper
 * element goes out empty and LogonInfo in the SOAP header is the only data sent.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices
{
    [MessageContract(WrapperName = "GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilita", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }

        public GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaRequest()
        {
        }

        public GetDataSetANPRRichiestaOnlineTipoMotivoIrricevibilitaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

}

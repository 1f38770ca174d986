/*
 * Wrapped SOAP request carrying an ID and a new Priorita, with the caller's LogonInfo in a SOAP
 * header instead of the body. Body Order 0 then 1 puts ID before Priorita inside the
 * CambiaPriorita wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "CambiaPriorita", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaPrioritaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Int32 ID;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public Int32 Priorita;

        public CambiaPrioritaRequest()
        {
        }

        /// <summary>
        /// Parameters share the field names, so this. is required to reach the fields.
        /// </summary>
        public CambiaPrioritaRequest(LogonInfo LogonInfo, Int32 ID, Int32 Priorita)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.Priorita = Priorita;
        }
    }
}

/*
 * Wrapped SOAP request that sets a MailStatus on the record identified by ID, with LogonInfo sent
 * as a SOAP header. ID is written first and Status second inside the CambiaStatus wrapper,
 * following their Order values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "CambiaStatus", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CambiaStatusRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Int32 ID;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public MailStatus Status;

        /// <summary>
        /// Leaves LogonInfo null, ID at 0 and Status at the enum's zero value until the fields are
        /// assigned.
        /// </summary>
        public CambiaStatusRequest()
        {
        }

        public CambiaStatusRequest(LogonInfo LogonInfo, Int32 ID, MailStatus Status)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.Status = Status;
        }
    }
}

/*
 * Wrapped SOAP request that sets the Letta flag on the record with the given ID, LogonInfo being
 * sent as a SOAP header. Body Order puts ID first and Letta second.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "SegnaLetta", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class SegnaLettaRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public Int32 ID;
        /// <summary>
        /// A bool, so the request can set the flag to true or back to false; the parameterless
        /// constructor leaves it false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public bool Letta;

        public SegnaLettaRequest()
        {
        }

        public SegnaLettaRequest(LogonInfo LogonInfo, Int32 ID, bool Letta)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.Letta = Letta;
        }
    }
}

/*
 * Request for a bulk insert. LogonInfo goes in the SOAP header, and Dati, a list of
 * NotificaAppIODatiInsertArgs, forms the single body member, whose items are serialized in list
 * order.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Collections.Generic;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AppIO
{
    [MessageContract(WrapperName = "InsertMassivo", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class InsertMassivoRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public List<NotificaAppIODatiInsertArgs> Dati { get; set; }

        public InsertMassivoRequest()
        {
        }

        /// <summary>
        /// The list is stored by reference, so adding to it after construction and before the call
        /// changes what is sent.
        /// </summary>
        public InsertMassivoRequest(LogonInfo LogonInfo, List<NotificaAppIODatiInsertArgs> Dati)
        {
            this.LogonInfo = LogonInfo;
            this.Dati = Dati;
        }
    }
}

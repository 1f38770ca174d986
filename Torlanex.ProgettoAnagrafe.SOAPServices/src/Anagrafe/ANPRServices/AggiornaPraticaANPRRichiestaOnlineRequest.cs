/*
 * Message contract for the operation that updates the state of an online request. WCF puts
 * LogonInfo in the SOAP header and writes the other four properties, in their Order sequence,
 * inside a wrapper element in the body. AggiornaPraticaANPRRichiestaOnlineResponse carries the
 * outcome back.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ANPRServices
{
    [MessageContract(WrapperName = "AggiornaPraticaANPRRichiestaOnline", WrapperNamespace = "http://tempuri.org/",IsWrapped = true)]
    public class AggiornaPraticaANPRRichiestaOnlineRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public LogonInfo LogonInfo { get; set; }
        /// <summary>
        /// CodiceRichiesta is an int, so it can never be null; built with the parameterless
        /// constructor and left unset, it is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public int CodiceRichiesta { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public TipoCambioStatoRichiesta StatoRichiesta { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public TipoMotivoIrricevibilita Motivo { get; set; }
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Note { get; set; }

        public AggiornaPraticaANPRRichiestaOnlineRequest()
        {
        }

        /// <summary>
        /// Each parameter has the same name as its property and hides it, so the this. prefix is
        /// what makes each line store the argument instead of assigning the parameter to itself.
        /// </summary>
        public AggiornaPraticaANPRRichiestaOnlineRequest(LogonInfo LogonInfo, int CodiceRichiesta, TipoCambioStatoRichiesta StatoRichiesta, TipoMotivoIrricevibilita Motivo, string Note)
        {
            this.LogonInfo = LogonInfo;
            this.CodiceRichiesta = CodiceRichiesta;
            this.StatoRichiesta = StatoRichiesta;
            this.Motivo = Motivo;
            this.Note = Note;
        }
    }
}

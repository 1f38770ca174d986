/*
 * Protocol registration data: acceptance, the assigned number and date, the attach flag and the
 * error flag with an optional message, plus official, UO, certificate, send-by-mail flag and
 * subject.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class DatiProtocollazione
    {
        public bool ProtocolloAccettato { get; set; }
        public int ProtocolloNr { get; set; }
        public DateTime ProtocolloData { get; set; }
        public bool AllegaDocumento { get; set; }
        public bool Errore { get; set; }
        public string? Messaggio { get; set; }

        public string Funzionario { get; set; }
        public string UO { get; set; }
        public string Certificato { get; set; }
        public bool SpedisciViaMail { get; set; }
        public string Oggetto { get; set; }
    }
}

/*
 * Protocol registration input collected from the UI: the subject, and two recipient slots, each
 * with a TipoDestinatario, an ID, and free-text name and address. It also carries the external
 * protocol service option and an optional file with its name. Whether a recipient is identified by
 * its ID or by the free-text fields is left to the code that consumes this model.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class ProtocollaDataFromControl
    {
        //Dati dalla pagina iniziale
        public string Oggetto { get; set; }

        //Dati del destinatario nella pagine di protocollazione
        public Torlanex.ProgettoAnagrafe.frmReportDesignerBase.TipoDestinatario TipoDestinatario1 { get; set; }
        public Torlanex.ProgettoAnagrafe.frmReportDesignerBase.TipoDestinatario TipoDestinatario2 { get; set; }
        public int _IDDestinatario1 { get; set; }
        public int _IDDestinatario2 { get; set; }
        public string _Destinatario1CognomeNomeLibero { get; set; }
        public string _Destinatario2CognomeNomeLibero { get; set; }
        public string _Destinatario1IndirizzoLibero { get; set; }
        public string _Destinatario2IndirizzoLibero { get; set; }


        //Parametri opzionali

        public UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna { get; set; }
        public byte[] File { get; set; }
        public String NomeFile { get; set; }


    }
}

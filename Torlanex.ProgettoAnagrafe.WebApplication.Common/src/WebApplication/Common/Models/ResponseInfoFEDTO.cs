using System.Xml;

using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models
{
    /// <summary>
    /// Result envelope from a back-end call: numeric code, textual info code, XML payload and
    /// execution flags.
    /// </summary>
    public class ResponseInfoFEDTO
    {
        /// <summary>
        /// Descrive il pacchetto contenente le dimensioni di ogni dato Campo valori aritmetici nella busta di risposta.
        /// </summary>

        public int[] ReturnIntegerDimension { get; set; }

        /// <summary>
        /// Imposta o restituisce il documento contenente i dati aggregati nel buffer XML di risposta.
        /// </summary>
        
        public System.Xml.XmlNode ReturnXML { get; set; }

        /// <summary>
        /// Imposta o restituisce il codice prodotto dall'esecuzione del codice chiamata all'applicazione associata.
        /// </summary>

        public int ReturnCode { get; set; }

        /// <summary>
        /// Imposta o restituisce una descrizione testuale dello stato restituito dalla singola esecuzione del codice espresso nella forma "Errore_xxx" o "Info_xxx" a seconda se si è effettivamente verificato un errore oppure solo una semplice di evento
        /// </summary>
       
        public string InfoCode { get; set; }

        /// <summary>
        /// Message queue text returned together with the result.
        /// </summary>
        public string CodaMessaggi { get; set; }

        public bool PropostaLog { get; set; }

        /// <summary>
        /// Whether the operation was actually carried out, tracked separately from ReturnCode.
        /// </summary>
        public bool Eseguito { get; set; }

        /// <summary>
        /// Imposta o restituisce l'indicatore di operazioni bloccate. 
        /// I valori assegnabili alla richiesta di indicatore di operazione bloccate sono true o false. 
        /// Il valore false indica che le operazioni presenti nel file di transazione non sono bloccate.
        /// </summary>

        public bool Bloccate { get; set; }
    }
}

/*
 * Vincolo row holding Codice and Descrizione plus the Query and Tabella strings as plain text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class VincoloRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public string Query { get; set; }

        public string Tabella { get; set; }

    }
}

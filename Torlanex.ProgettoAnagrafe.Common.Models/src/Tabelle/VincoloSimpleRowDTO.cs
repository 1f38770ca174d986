/*
 * Vincolo reduced to Codice and Descrizione, without its Query and Tabella.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class VincoloSimpleRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }
    }
}

/*
 * Unvalidated row form of ToponimoDTO: an int Codice and a Descrizione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi
{   
    public class ToponimoRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }
    }
}

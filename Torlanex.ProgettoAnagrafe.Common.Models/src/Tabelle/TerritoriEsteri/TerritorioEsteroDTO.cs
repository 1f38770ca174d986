/*
 * Territorio estero with an int Codice and a Descrizione, without validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri
{
    public class TerritorioEsteroDTO : BaseDTO
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }
    }
}

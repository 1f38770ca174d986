/*
 * Rubrica entry reduced to an int Codice and a nullable Descrizione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche
{
    public class RubricaSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        public string? Descrizione { get; set; }
    }
}

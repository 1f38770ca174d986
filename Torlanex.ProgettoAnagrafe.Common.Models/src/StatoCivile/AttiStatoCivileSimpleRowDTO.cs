/*
 * Pairs an integer code with a text description for a civil-status act entry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileSimpleRowDTO: BaseDTO
    {
        public int Codice { get; set; }
        public string Descrizione { get; set; }
    }
}

/*
 * Pairs a short numeric code with its description string.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Pratiche
{
    public class TipoStampaDettaglioPratiche
    {
        public short Codice { get; set; }
        public string Descrizione { get; set; }
    }
}

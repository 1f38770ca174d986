/*
 * Pairs a short numeric code with its description string.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Pratiche
{
    public class TipoEmailDettaglioPratiche
    {
        public short Codice { get; set; }
        public string Descrizione { get; set; }
    }
}

/*
 * Adds ComuneEstero, IdAnagraficaConsolato and NomeAnagraficaConsolato, all nullable and null by
 * default, to the inherited ModelEnteDichiaranteDTO fields.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelEnteEsteroDTO : ModelEnteDichiaranteDTO
    {
        public string? ComuneEstero { get; set; } = null;
        public string? IdAnagraficaConsolato { get; set; } = null;
        public string? NomeAnagraficaConsolato { get; set; } = null;
    }
}

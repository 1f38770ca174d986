/*
 * Holds a place in which every field is a nullable string starting as null. Comune, provincia and
 * stato each appear as an identifier plus a name or sigla, followed by Luogo, Indirizzo,
 * NumeroCivico and ComuneEstero. ModelEventoDTO uses it for LuogoRedazione and ModelMatrimonioDTO
 * for LuogoCelebrazione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelLuogoDTO : BaseDTO
    {
        public string? IdComune { get; set; } = null;
        public string? NomeComune { get; set; } = null;
        public string? IdProvincia { get; set; } = null;
        public string? SiglaProvincia { get; set; } = null;
        public string? IdStato { get; set; } = null;
        public string? NomeStato { get; set; } = null;
        public string? Luogo { get; set; } = null;
        public string? Indirizzo { get; set; } = null;
        public string? NumeroCivico { get; set; } = null;
        public string? ComuneEstero { get; set; } = null;
    }
}

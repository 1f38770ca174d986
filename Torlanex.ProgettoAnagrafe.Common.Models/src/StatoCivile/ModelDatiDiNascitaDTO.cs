/*
 * Holds birth details almost entirely as strings, including OraNascita, MinutoNascita, NatoMorto,
 * NatoVivoMaDeceduto and the twin-related values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiDiNascitaDTO : BaseDTO
    {
        public string LuogoFiliazione { get; set; }
        public string IndirizzoEvento { get; set; }
        public string SceltaCognome { get; set; }
        public string OraNascita { get; set; }
        public string MinutoNascita { get; set; }
        public string PrecisazioneCognome { get; set; }
        public string NatoMorto { get; set; }
        public string NatoVivoMaDeceduto { get; set; }
        /// <summary>
        /// NumeroGemelli, PartoGemellare and ProgressivoGemello are nullable strings.
        /// AttiGemelliPrec and AttiGemelliSucc are nullable arrays, so callers must tell null apart
        /// from an empty array.
        /// </summary>
        public string? NumeroGemelli { get; set; } = null;
        public string? PartoGemellare { get; set; }
        public string? ProgressivoGemello { get; set; }
        public string[]? AttiGemelliPrec { get; set; }
        public string[]? AttiGemelliSucc { get; set; }
        public string tipoAccertamento { get; set; }
        public string TipoNascitaSoggetto { get; set; }
    }
}

/*
 * Records a death place either as comune and provincia codes with names or as a state and
 * ComuneEstero, all nullable and null by default. The time is given either as an exact date with
 * string parts or as a presumed range.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiDiMorteDTO : BaseDTO
    {
        public string Ritrovamento { get; set; }
        public string? IdComuneMorte { get; set; } = null;
        public string? NomeComuneMorte { get; set; } = null;
        public string? IdProvinciaMorte { get; set; } = null;
        public string? SiglaProvinciaMorte { get; set; } = null;
        public string? IdStatoMorte { get; set; } = null;
        public string? NomeStatoMorte { get; set; } = null;
        public string? LuogoMorte { get; set; } = null;
        public string? IndirizzoMorte { get; set; } = null;
        /// <summary>
        /// The three DateTime fields are non-nullable, so unset dates read as 0001-01-01.
        /// AnnoMorte, MeseMorte and GiornoMorte are separate strings that nothing here keeps in
        /// step with DataMorte.
        /// </summary>
        public DateTime DataMorte { get; set; }
        public DateTime dataPresuntaMorteDa { get; set; }
        public DateTime dataPresuntaMorteA { get; set; }
        public string? oraPresuntaMorteDa { get; set; } = null;
        public string? oraPresuntaMorteA { get; set; } = null;
        public string? testoDataPresuntaMorte { get; set; }
        public string? AnnoMorte { get; set; }
        public string? MeseMorte { get; set; }
        public string? GiornoMorte { get; set; }
        /// <summary>
        /// Declared non-nullable but initialised to null, unlike MinutoMorte, so readers still need
        /// a null check.
        /// </summary>
        public string OraMorte { get; set; } = null;
        public string? MinutoMorte { get; set; } = null;
        public string? ComuneEstero { get; set; } = null;
    }
}

/*
 * Holds a Ruolo string plus optional TipoProcura, DatiEssenzialiProcura, DichiarazioneCongiunta,
 * Comprensione and MotivoImpedimentoScrittura. TitoloDichiarante is declared non-nullable but
 * starts as null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiDichiaranteDTO : BaseDTO
    {
        public string Ruolo { get; set; }
        public string? TipoProcura { get; set; }
        public string? DatiEssenzialiProcura { get; set; }
        public string TitoloDichiarante { get; set; } = null;
        public string? DichiarazioneCongiunta { get; set; }
        public string? Comprensione { get; set; }
        public string? MotivoImpedimentoScrittura { get; set; }
    }
}

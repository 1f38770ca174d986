/*
 * Pairs Certificato, a ModelEnteDichiaranteDTO, with a Motivazione string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelImpedimentoDTO : BaseDTO
    {
        public ModelEnteDichiaranteDTO Certificato { get; set; }
        public string Motivazione { get; set; }
    }
}

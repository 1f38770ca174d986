/*
 * Describes a consent through type strings and DatiProdotti, plus up to three nullable nested
 * sources: a linked act, AltroUfficiale and SentenzaTribunale. The last two share the
 * ModelEnteDichiaranteDTO shape.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelConsensoDTO : BaseDTO
    {
        public string TipoConsenso { get; set; }
        public string TipoMancatoConsenso { get; set; }
        public string DatiProdotti { get; set; }
        public ModelAttoCollegatoDTO? Atto { get; set; }
        public ModelEnteDichiaranteDTO? AltroUfficiale { get; set; }
        public ModelEnteDichiaranteDTO? SentenzaTribunale { get; set; }
    }
}

/*
 * Phase 1 semester request holding the semester and its DataScadenzaTermine deadline.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SemestraleFase1RequestDTO : BaseDTO
    {
        public DateTime DataScadenzaTermine { get; set; }
        public TipoSemestre Semestre { get; set; }
    }
}

/*
 * Reports the current semester phase; Fase is null when no phase is set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SemestraleStatoResponseDTO : BaseDTO
    {
        public SemestraleFase? Fase { get; set; }
    }
}

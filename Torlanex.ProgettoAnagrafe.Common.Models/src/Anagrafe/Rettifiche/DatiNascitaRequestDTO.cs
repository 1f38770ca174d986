/*
 * Carries a BaseAttiDTO header with optional birth-act data in NascitaAtti, which may be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class DatiNascitaRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public AttoDTO? NascitaAtti { get; set; }

    }
}

/*
 * Pairs an ANPR subject record id, held as long, with a ConDifferenze flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class RaccordoANPRDatiDTO : BaseDTO
    {
        public long IdSchedaSoggettoANPR { get; set; }

        public bool ConDifferenze { get; set; }
    }
}

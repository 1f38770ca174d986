/*
 * Counts of Maschi, Femmine and Totale; all three are set separately, and nothing here derives
 * Totale.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class TotalizzatoriDTO : BaseDTO
    {
        public int Maschi { get; set; }
        public int Femmine { get; set; }
        public int Totale { get; set; }
    }
}

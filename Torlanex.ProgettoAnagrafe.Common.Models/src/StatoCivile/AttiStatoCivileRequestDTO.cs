/*
 * A request naming an act by IDAtto, with an Escludi flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileRequestDTO : BaseDTO
    {
        public int IDAtto { get; set; }

        public bool Escludi { get; set; }
    }
}

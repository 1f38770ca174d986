/*
 * Request listing the cittadino IDs whose rettifiche are to be resynchronised.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class RisincronizzaRettificheRequestDTO : BaseDTO
    {
        public int[] IDCittadini { get; set; }
    }
}

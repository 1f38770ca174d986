/*
 * Carries a batch of notification ids as an int array.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni
{
    public class ComuneWEBNotificheDTO : BaseDTO
    {

        public int[] IDNotifiche { get; set; }
    }
}

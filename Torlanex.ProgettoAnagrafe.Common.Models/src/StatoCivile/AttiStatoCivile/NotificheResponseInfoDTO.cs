/*
 * Extends ResponseInfoDTO with a list of notification rows named Notiche. The list starts null,
 * not empty, so readers must check it before iterating.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class NotificheResponseInfoDTO : ResponseInfoDTO
    {
        #region Proprieta l
        public List<ANSCNotificheRowDTO> Notiche { get; set; } = null!;
        #endregion

    }
}

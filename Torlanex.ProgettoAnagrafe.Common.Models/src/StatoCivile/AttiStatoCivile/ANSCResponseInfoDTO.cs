/*
 * Extends ResponseInfoDTO with three lower-case identifiers. Each starts as null despite its
 * non-nullable type, because null! only silences the compiler.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ANSCResponseInfoDTO : ResponseInfoDTO
    {
        #region Proprieta 

        public string idAnsc { get; set; } = null!;

        public string idEvento { get; set; } = null!;

        public string idComunale { get; set; } = null!;
        #endregion
    }
}

/*
 * Extends ResponseInfoDTO with a certificate id, a file name and content typed as Object, so
 * readers must check its runtime type before use. All three start null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class CertificatoResponseInfoDTO : ResponseInfoDTO
    {

        #region Proprieta l
        public string IdCertificato { get; set; } = null!;
        public string Nomefile { get; set; } = null!;

        public Object Contenuto { get; set; } = null!;
        #endregion
    }
}

/*
 * Request bundling an otp, ANSC and event ids, requester and holder subjects, a foreign requesting
 * body, certificate and event type ids, and three option flags that default to false.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class CertificazioneAttoRequestDTO : BaseDTO
    {
        #region Proprieta
        /// <summary>
        /// Each string and reference member stays null until set, because null! only suppresses the
        /// compiler warning.
        /// </summary>
        public string otp { get; set; } = null!;

        public string IDAnsc { get; set; } = null!;
        public string IDEvento { get; set; } = null!;
        public ModelSoggettoDTO Richiedente { get; set; } = null!;

        public ModelEnteEsteroDTO EnteRichiedente { get; set; } = null!;
        public ModelSoggettoDTO Intestatario { get; set; } = null!;
        public string IdTipoCertificato { get; set; } = null!;

        public string IdTipoEvento { get; set; } = null!;

        public bool ConPaternitaMaternita { get; set; } = false;
        public bool ValidoEstero { get; set; } = false;

        public bool UsoMatrimonio { get; set; } = false;
        #endregion
    }
}

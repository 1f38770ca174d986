/*
 * Form model for one signing request. Username, Password, Domain and OTP are Required, so
 * validation fails when any is null, empty or whitespace-only. Buffer carries the document bytes
 * and is not validated.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public class FirmaDigitaleModel : BaseDTO
    {
        #region User & Auth
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Username { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Password { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [Display(Name = "Dominio")]
        public string Domain { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string OTP { get; set; }
        /// <summary>
        /// OTPType is nullable so that Required can detect a missing choice, because a plain enum
        /// always holds a value and would pass.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public OtpType? OTPType { get; set; }
        #endregion

        #region PDF
        public byte[] Buffer { get; set; }
        #endregion
    }
}

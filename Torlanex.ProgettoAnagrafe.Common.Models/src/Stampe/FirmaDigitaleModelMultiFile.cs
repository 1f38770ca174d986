/*
 * Carries the same credential fields as FirmaDigitaleModel, but with no validation attributes, and
 * with Buffer as a list of byte arrays instead of one.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public class FirmaDigitaleModelMultiFile : BaseDTO
    {
        #region User & Auth
        public string Username { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public string OTP { get; set; }
        public OtpType? OTPType { get; set; }
        #endregion

        #region PDF
        public List<byte[]> Buffer { get; set; }
        #endregion
    }
}

/*
 * Carries a single one-time password string in Otp.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Homepage
{
    public class OtpDTO : BaseDTO
    {
        public string Otp { get; set; }
    }
}

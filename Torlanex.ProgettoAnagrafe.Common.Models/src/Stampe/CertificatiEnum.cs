/*
 * Option sets for one-time-password type, signature packaging format and signature provider; only
 * the OtpType members carry Display labels, while the other two enums use bare member names.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public enum OtpType
    {
        [Display(Name = "Token Hardware")] TokenHardware,
        [Display(Name = "Token SMS")] TokenSMS,
        [Display(Name = "Automatic")] Automatic
    }

    public enum SignaturePackagingType
    {
        CAdES,
        PAdES,
        XAdES
    }

    public enum SignatureProvider
    {
        ARUBA,
        INFOCERT,
        INFOCERT_REST
    }
}

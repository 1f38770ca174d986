/*
 * Holds a certificate's password together with two ways to reach the certificate itself, a path
 * string and a byte array.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class CertificatoDatiDTO : BaseDTO
{
    public string passwordCertificato { get; set; }
    public string pathCertificato { get; set; }
    public byte[] ByteCertificato { get; set; }
}

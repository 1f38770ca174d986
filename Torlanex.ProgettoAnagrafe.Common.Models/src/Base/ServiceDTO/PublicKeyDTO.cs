/*
 * Carries a public key as raw bytes; it stays null until set.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

public class PublicKeyDTO : BaseDTO
{
    public byte[] Key { get; set; }
}

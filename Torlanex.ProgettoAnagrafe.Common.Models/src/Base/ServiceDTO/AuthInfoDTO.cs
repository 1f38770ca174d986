/*
 * Carries a user name and password pair for authentication requests.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
public class AuthInfoDTO : BaseDTO
{
    public string UserName { get; set; }
    public string Password { get; set; }
}

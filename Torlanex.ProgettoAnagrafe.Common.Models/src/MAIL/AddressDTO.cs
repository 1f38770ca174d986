using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// An e-mail address paired with a display name, both as plain strings.
/// </summary>
public class AddressDTO : BaseDTO
{
    public string Email { get; set; }
    public string Name { get; set; }
}

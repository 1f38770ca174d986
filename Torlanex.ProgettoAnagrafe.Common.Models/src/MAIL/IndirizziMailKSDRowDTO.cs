using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// Holds a list of addresses as a plain string array, which may be null or empty.
/// </summary>
public class IndirizziMailKSDRowDTO : BaseDTO
{
    public string[] Indirizzi { get; set; }
}

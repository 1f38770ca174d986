/*
 * Extends ResponseInfoDTO with a register entry's Numero and Volume.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class RegistroResponseinfoDTO : ResponseInfoDTO
{
    public int Numero { get; set; }

    public string Volume { get; set; }
}

/*
 * Wraps one nullable XML options string for a request; nothing here parses or checks it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Documenti;

public class GetOptionsRequestDTO : BaseDTO
{
    public string? XMLOptions { get; set; }
}

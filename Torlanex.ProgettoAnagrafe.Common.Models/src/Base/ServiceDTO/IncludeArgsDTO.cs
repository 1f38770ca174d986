/*
 * Holds three opt-in flags, all false by default, that choose what to include.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

public class IncludeArgsDTO : BaseDTO
{
    public bool WebUpdater { get; set; }
    public bool Scadenze { get; set; }
    public bool Email { get; set; }
}

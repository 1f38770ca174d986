using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// Returns the IDs of a pratica and of an istruttoria, and either reads 0 when it is not set.
/// </summary>
public class ResponseInfoPraticaDTO : BaseDTO
{
    public int ReturnIDPratica { get; set; }
    public int ReturnIDIstruttoria { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
/// <summary>
/// Requests reports of one TipoDocumento, narrowed either by an optional id array or by the boolean
/// Tutti.
/// </summary>
public class ReportsByIdTipiRequestDTO : BaseDTO
{
    public TipoDocumento Tipo { get; set; }
    public int[]? IDTipi { get; set; }
    public bool Tutti { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// Filters for listing a citizen's pratiche: phase, completion state, pratica type, the citizen's
/// ID and whether inactive ones are included.
/// </summary>
public class PraticheByIdCittadinoRequestDTO : BaseDTO
{
    public FiltroFasePratiche Fase { get; set; }

    public FiltroCompletamentoPratiche Stato { get; set; }

    public int IDCittadino { get; set; }

    public bool IncludiDisattivi { get; set; }
    public FiltroTipoPratiche FiltroPratica { get; set; }
}

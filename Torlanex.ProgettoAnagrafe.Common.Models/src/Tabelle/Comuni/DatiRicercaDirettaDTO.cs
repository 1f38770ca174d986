using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Comuni;


/// <summary>
/// Row returned by a direct search. Codice is typed as object so it can hold a numeric or a text
/// code, and both fields may be null.
/// </summary>
public class DatiRicercaDirettaDTO : BaseDTO
{
    
    /// <summary>
    /// Codice del Frammento
    /// </summary>
    /// <value></value>
    public object? Codice { get; set; }

    /// <summary>
    /// Descrizione del Frammento
    /// </summary>
    /// <value></value>
    public string? Descrizione { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;

/// <summary>
/// Consolati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Consolati 
/// </summary>
public class ConsolatoSimpleRowDTO : BaseDTO
{
    /// <summary>
    /// Codice Consolato
    /// </summary>
    /// <value>Unique Id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Descrizione Condolato
    /// </summary>
    /// <value></value>
    public string Descrizione { get; set; }
}

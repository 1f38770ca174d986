using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;

/// <summary>
/// Territori Esteri database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.TerritoriEsteri 
/// </summary>
public class TerritoriEsteriDTO : BaseDTO
{
    /// <summary>
    /// Il codice del consolato per il quale è competente.
    /// </summary>
    /// <value></value>
    public int CodiceConsolato { get; set; }

    /// <summary>
    /// Il codice del territorio
    /// </summary>
    /// <value></value>
    public short CodiceTerritorio { get; set; }
}

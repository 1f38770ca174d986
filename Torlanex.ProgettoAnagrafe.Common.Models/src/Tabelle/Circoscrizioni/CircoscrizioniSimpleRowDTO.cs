using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;

/// <summary>
/// Circoscrizioni database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Circoscrizioni 
/// </summary>
public class CircoscrizioniSimpleRowDTO : BaseDTO
{
    /// <summary>
    /// Codice univoco della circoscrizione
    /// </summary>
    /// <value>An unique positive integer.</value>
    public int Codice { get; set; }

    /// <summary>
    /// Descrizione della circoscrizione
    /// </summary>
    /// <value>max 50 chars</value>
    public string Descrizione { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;

/// <summary>
/// Continenti database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Continenti 
/// </summary>
public class ContinenteRowDTO : BaseDTO
{
    /// <summary>
    /// Codice Continente
    /// </summary>
    /// <value>an unique char.</value>
    [MaxLength(1)]
    public string Codice { get; set; }

    /// <summary>
    /// Descrizione Continente
    /// </summary>
    /// <value>Max leght 50 chars</value>
    [MaxLength(50)]
    public string Descrizione { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;

/// <summary>
/// Consolati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Consolati 
/// </summary>
public class ConsolatoRowDTO : BaseDTO
{
    /// <summary>
    /// Codice Consolato
    /// </summary>
    /// <value>Unique Id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Tipo Consolato
    /// </summary>
    /// <value></value>
    [MaxLength(50)]
    public string Tipo { get; set; }

    /// <summary>
    /// Stato Sede consolare
    /// </summary>
    /// <value></value>
    [MaxLength(50)]
    public string Stato { get; set; }

    /// <summary>
    /// Codice ISTAT
    /// </summary>
    /// <value></value>
    public int ISTAT { get; set; }

    /// <summary>
    /// Descrizione Sede consolare
    /// </summary>
    /// <value></value>
    [MaxLength(60)]
    public string Sede { get; set; }

    /// <summary>
    /// Indrizzo
    /// </summary>
    /// <value></value>
    [MaxLength(100)]
    public string Indirizzo { get; set; }

    /// <summary>
    /// Citta
    /// </summary>
    /// <value></value>
    [MaxLength(100)]
    public string Citta { get; set; }
}

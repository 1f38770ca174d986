using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;

/// <summary>
/// Circoscrizioni database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Circoscrizioni 
/// </summary>
public class CircoscrizioneRowDTO : BaseDTO
{
    /// <summary>
    /// Codice univoco della Circoscrizione
    /// </summary>
    /// <value>An unique positive integer.</value>
    public int Codice { get; set; }

    /// <summary>
    /// Descrizione Circoscrizione
    /// </summary>
    /// <value>max 50 chars</value>
    [MaxLength(50)]
    public string Descrizione { get; set; }

    /// <summary>
    /// Descrizione Abbreviata della circoscrizione
    /// </summary>
    /// <value>max 20 chars</value>
    [MaxLength(20)]
    [Display(Name = "Desc. Abbr.")]
    public string DescrizioneAbbreviata { get; set; }
}

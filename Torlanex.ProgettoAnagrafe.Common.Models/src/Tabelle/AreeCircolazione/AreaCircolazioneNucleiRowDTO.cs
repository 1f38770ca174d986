using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Indici database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Indici 
/// </summary>
public class AreaCircolazioneNucleiRowDTO : BaseDTO
{
    /// <summary>
    /// Area Circolazione
    /// </summary>
    /// <value></value>
    [Display(Name = "Area Circolazione")]
    public string AreaCircolazione { get; set; }

    /// <summary>
    /// Dal
    /// </summary>
    /// <value></value>
    public DateTime? Dal { get; set; }

    /// <summary>
    /// Perfezionamento Dal
    /// </summary>
    /// <value></value>
    [Display(Name = "Perfezionamento Dal")]
    public DateTime? PerfezionamentoDal { get; set; }

    /// <summary>
    /// Al
    /// </summary>
    /// <value></value>
    public DateTime? Al { get; set; }

    /// <summary>
    /// Perfezionamento Al
    /// </summary>
    /// <value></value>
    [Display(Name = "Perfezionamento Al")]
    public DateTime? PerfezionamentoAl { get; set; }

    /// <summary>
    /// Variazione Toponomastica
    /// </summary>
    /// <value></value>
    [Display(Name = "Variazione Toponomastica")]
    public bool VariazioneToponomastica { get; set; }

    /// <summary>
    /// ID Pratica
    /// </summary>
    /// <value></value>
    public int IDPratica { get; set; }

    /// <summary>
    /// ID Istruttoria
    /// </summary>
    /// <value></value>
    public int IDIstruttoria { get; set; }

    /// <summary>
    /// Pratica
    /// </summary>
    /// <value></value>
    public string Pratica { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;

/// <summary>
/// Consolati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Consolati 
/// </summary>
public class ConsolatoDTO : BaseDTO
{

    /// <summary>
    /// Territori del quale è competente.
    /// </summary>
    /// <value></value>
    public List<TerritoriEsteriDTO> Territori { get; set; }

    /// <summary>
    /// Codice Consolato
    /// </summary>
    /// <value>Unique Id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Codice ISTAT
    /// </summary>
    /// <value></value>
    [Display(Name = "Codice ISTAT")]
    public int CodiceISTAT { get; set; }

    /// <summary>
    /// Tipo Consolato
    /// </summary>
    /// <value></value>
    public string Tipo { get; set; }

    /// <summary>
    /// Stato Sede consolare
    /// </summary>
    /// <value>DTO</value>
    public StatoDTO Stato { get; set; }

    /// <summary>
    /// Descrizione Sede consolare
    /// </summary>
    /// <value></value>
    [Display(Name = "Sede")]
    public string SedeConsolare { get; set; }

    /// <summary>
    /// Indrizzo
    /// </summary>
    /// <value></value>
    public string Indirizzo { get; set; }

    /// <summary>
    /// Citta
    /// </summary>
    /// <value></value>
    [Display(Name = "Città")]
    public string Citta { get; set; }

    /// <summary>
    /// Telefono
    /// </summary>
    /// <value></value>
    public string Telefono { get; set; }

    /// <summary>
    /// Fax
    /// </summary>
    /// <value></value>
    public string Fax { get; set; }

    /// <summary>
    /// Email di contatto
    /// </summary>
    /// <value></value>
    public string Email { get; set; }

    /// <summary>
    /// Codice Sede ANSC
    /// </summary>
    /// <value>Unique Id</value>
    public int IdANSC { get; set; }

}

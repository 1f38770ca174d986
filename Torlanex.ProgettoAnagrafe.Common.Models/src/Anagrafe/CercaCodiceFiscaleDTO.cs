using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using Torlanex.Core.Models;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Classe usata per la ricerca per Codice Fiscale
/// REST CercaCodiceFiscale
/// </summary>
public class CercaCodiceFiscaleDTO : SerializableClass
{
    /// <summary>
    /// Codice Fiscale
    /// </summary>
    /// <value></value>
    [Display(Name = "Codice Fiscale")]
    [Required]
    public string CodiceFiscale { get; set; }

    /// <summary>
    /// Ammetti Codici Fiscali di Cittadini Residenti ?
    /// </summary>
    /// <value>Default True</value>
    public bool AmmetteResidenti { get; set; } = true;

}

using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using Torlanex.Core.Models;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Cerca la scheda del cittadino
/// REST CercaScheda
/// </summary>
public class CercaSchedaDTO: SerializableClass
{
    /// <summary>
    /// Cognome del cittadino (Obbilagotrio)
    /// </summary>
    /// <value></value>
    [Required]
    public string Cognome { get; set; }

    /// <summary>
    /// Nome del cittadino (Obbilagotrio)
    /// </summary>
    /// <value></value>
    [Required]
    public string Nome { get; set; }

    /// <summary>
    /// Data di nascita
    /// </summary>
    /// <value></value>
    [Display(Name = "Data di Nascita")]
    public DateTime? DataNascita { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Indici database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Indici 
/// </summary>
public class AreaCircolazioneSimpleRowDTO : BaseDTO
{
    /// <summary>
    /// Codice univoco
    /// </summary>
    /// <value>unique id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Descrizione
    /// </summary>
    /// <value>max 50 chars</value>
    public string Descrizione { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Indici database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Indici 
/// </summary>
public class AreaCircolazioneCiviciRowDTO : BaseDTO
{
    /// <summary>
    /// Codice univoco
    /// </summary>
    /// <value>unique id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Civico
    /// </summary>
    /// <value></value>
    public int Civico { get; set; }

    /// <summary>
    /// Barrato
    /// </summary>
    /// <value></value>
    public string Barrato { get; set; }

    /// <summary>
    /// Descrizione
    /// </summary>
    /// <value></value>
    public string Descrizione { get; set; }

    /// <summary>
    /// Mancante
    /// </summary>
    /// <value></value>
    public bool Mancante { get; set; }

    /// <summary>
    /// Lato
    /// </summary>
    /// <value></value>
    public string Lato { get; set; }

    /// <summary>
    /// Isolato
    /// </summary>
    /// <value></value>
    public string Isolato { get; set; }

    /// <summary>
    /// Uso
    /// </summary>
    /// <value><a href="TipiAreaCircolazioneDTO">TipiAreaCircolazione</a></value>
    public string Uso { get; set; }

    /// <summary>
    /// Note
    /// </summary>
    /// <value></value>
    public string Note { get; set; }
}

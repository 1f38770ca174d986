using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Indici database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Indici 
/// </summary>
public class AreaCircolazioneCiviciInterniRowDTO : BaseDTO
{
    /// <summary>
    /// Codice univoco
    /// </summary>
    /// <value>unique id</value>
    public int Codice { get; set; }

    /// <summary>
    /// Scala
    /// </summary>
    /// <value></value>
    public string Scala { get; set; }

    /// <summary>
    /// Piano
    /// </summary>
    /// <value></value>
    public string Piano { get; set; }

    /// <summary>
    /// Interno
    /// </summary>
    /// <value></value>
    public string Interno { get; set; }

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

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Insert Request a Stored <a href="#InsertCivici">AreaCircolazioneInsertCivici</a>
/// </summary>
public class InsertCiviciInterniArgsDTO : BaseDTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public int IDCivico { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Scala { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Piano { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Interno { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public int Uso { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Note { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public int IDProprietario { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Proprietario { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public int IDConduttore { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string Conduttore { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string CodiceEsterno { get; set; }
}

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Update arguments for an internal unit, found by ID. Unlike InsertCiviciInterniArgsDTO, it has no
/// IDCivico, Scala, Piano or Interno, so the unit's position cannot be changed through this
/// request.
/// </summary>
public class UpdateCiviciInterniArgsDTO : BaseDTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public int ID { get; set; }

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

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Insert Request a Stored <a href="#InsertCivici">AreaCircolazioneInsertCivici</a>
/// </summary>
public class InsertCiviciArgsDTO : BaseDTO
{
   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public int AreaCircolazione { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string Barrato { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public int Civico { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string DescrizioneSupplementare { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string Isolato { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public TipoLato Lato { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
     public int Uso { get; set; }


   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public bool Mancante { get; set; }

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

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Update arguments for an existing house number, found by ID. Unlike InsertCiviciArgsDTO, it has
/// no AreaCircolazione, Civico or Barrato, so this request cannot change the street, number or
/// suffix. Uso is an int code here, while AreaCircolazioneCiviciRowDTO exposes Uso as a string.
/// </summary>
public class UpdateCiviciArgsDTO : BaseDTO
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

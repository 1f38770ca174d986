using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Request to Stored <a href="#ComponiDescrizione">AreaCircolazioneDefinizioneRequest</a>
/// 
/// replaced by <a href="AreaCircolazioneComponiDescrizioneRequestDTO">AreaCircolazioneComponiDescrizioneRequest</a>
/// </summary>
public class AreaCircolazioneDefinizioneRequestDTO : BaseDTO
{
   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public int Codice { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public int Civico { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string Barrato { get; set; }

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
    public string CivicoInterno { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public TipologiaResidenza Tipologia { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string ResidenzaDescrizione { get; set; }

}

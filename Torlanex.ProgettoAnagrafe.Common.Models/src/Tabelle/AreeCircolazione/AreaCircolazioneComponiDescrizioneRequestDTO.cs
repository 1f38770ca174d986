using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

/// <summary>
/// Request a Stored <a href="#ComponiDescrizione">AreaCircolazioneComponiDescrizione</a>
/// 
/// replaced <a href="AreaCircolazioneDefinizioneRequestDTO">AreaCircolazioneDefinizioneRequest</a>
/// </summary>
public class AreaCircolazioneComponiDescrizioneRequestDTO : BaseDTO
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
    public TipologiaResidenza Tipo { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public string DescrizioneResidenza { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    public TipoEsposizioneFrazione StileEsposizioneFrazione { get; set; }
}

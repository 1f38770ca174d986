using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Cartelli Indici Row
/// 
/// </summary>
public class CartelliniByIdCittadinoRowDTO : BaseDTO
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
    [MaxLength(50)]
    public string Cartellino { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(21)]
    public string Tipo { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Tipo Associazione")]
    public string TipoAssociazione { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(70)]
    public string Cognome { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(70)]
    public string Nome { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(70)]
    public string Padre { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(140)]
    public string Madre { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato IDCittadino")]
    public int AssociatoIDCittadino { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato Cognome")]
    [MaxLength(70)]
    public string AssociatoCognome { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato Nome")]
    [MaxLength(70)]
    public string AssociatoNome { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato Data Nascita")]
    public DateTime AssociatoDataNascita { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato Padre")]
    [MaxLength(70)]
    public string AssociatoPadre { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Associato Madre")]
    [MaxLength(141)]
    public string AssociatoMadre { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Progressivo Lavorazione")]
    [MaxLength(20)]
    public string ProgressivoLavorazione { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(10)]
    public string Scatola { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [MaxLength(10)]
    public string Pacco { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Note Verifica")]
    [MaxLength(50)]
    public string NoteVerifica { get; set; }

   /// <summary>
   /// 
   /// </summary>
   /// <value></value>
    [Display(Name = "Campo Libero 1")]
    [MaxLength(150)]
    public string CampoLibero1 { get; set; }
}

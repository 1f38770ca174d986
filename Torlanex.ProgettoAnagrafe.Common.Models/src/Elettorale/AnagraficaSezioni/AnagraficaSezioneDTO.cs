/*
 * Editable electoral section holding a code, a description, an address, and a name and a Collegio
 * text for each of EuropeoParlamento, Senato, Deputati, Regionali, Provinciali and
 * Circoscrizionali. It also has flags for special and disabled seats and ANPR variants of four of
 * those names. Each string limit carries its own Italian message. The optional values carry a
 * ParameterCrud default of 0 or an empty string that matches their type. DettagliPianoSezione
 * nests the street-number ranges held by DettaglioPianoSezioneRowDTO.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;

public class AnagraficaSezioneDTO : BaseDTO
{
    /// <summary>
    /// Nullable, so an unset revision stays null rather than becoming 0, and ParameterCrud pairs it
    /// with the value 0.
    /// </summary>
    [ParameterCrud(Value = 0)]
    public int? IDRevisione { get; set; }

    [Required(ErrorMessage = "Questo campo è richiesto")]
    [Display(Name = "Seggio Speciale")]
    public bool SeggioSpeciale { get; set; }

    /// <summary>
    /// Nested range rows with no validation attribute of their own, so a null or empty list is
    /// accepted. Its ParameterCrud value is an empty string even though the property is a list.
    /// </summary>
    [ParameterCrud(Value = "")]
    public List<DettaglioPianoSezioneRowDTO> DettagliPianoSezione { get; set; }

     [Display(Name = "Codice")]
    public int Codice { get; set; }

    /// <summary>
    /// MaxLength counts characters, so a 251-character description fails with the message shown. A
    /// null value passes, because MaxLength ignores null.
    /// </summary>
    [Display(Name = "Descrizione")]
    [MaxLength(250, ErrorMessage = "Inserire massimo 250 caratteri")]
    public string Descrizione { get; set; }

    [MaxLength(150, ErrorMessage = "Inserire massimo 150 caratteri")]
    public string Indirizzo { get; set; }
    [Display(Name ="Località")]
    [MaxLength(100, ErrorMessage = "Inserire massimo 100 caratteri")]
    public string Localita { get; set; }
    
    [Display(Name ="Europeo Parlamento")]
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string EuropeoParlamento { get; set; }
    
    /// <summary>
    /// Collegio limits differ by level: SenatoCollegio and DeputatiCollegio allow 10 characters,
    /// and the other four Collegio fields allow 5.
    /// </summary>
    [Display(Name = "Europeo Collegio")] 
    [MaxLength(5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string EuropeoCollegio { get; set; }
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string Senato { get; set; }
    
    [Display(Name = "Senato Collegio")] 
    [MaxLength(10, ErrorMessage = "Inserire massimo 10 caratteri")]
    public string SenatoCollegio { get; set; }
    [MaxLength( 50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string Deputati { get; set; }
    
    [Display(Name = "Deputati Collegio")]
    [MaxLength( 10, ErrorMessage = "Inserire massimo 10 caratteri")]
    public string DeputatiCollegio { get; set; }
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri") ]
    public string Regionali { get; set; }
    
    [Display(Name = "Regionali Collegio")]
    [MaxLength(5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string RegionaliCollegio { get; set; }
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string Provinciali { get; set; }
    
    [Display(Name = "Provinciali Collegio" )]
    [MaxLength( 5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string ProvincialiCollegio { get; set; }
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string Circoscrizionali { get; set; }

    [Display(Name = "Circoscrizionali Collegio")]
    [MaxLength(5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string CircoscrizionaliCollegio { get; set; }
    /// <summary>
    /// Labelled "Seggio Disattivo" although the property is named Disattiva, and
    /// AnagraficaSezioneRowDTO carries the same flag under the same name.
    /// </summary>
    [Display(Name = "Seggio Disattivo")]
    public bool Disattiva { get; set; }
    /// <summary>
    /// A nullable int with ParameterCrud 0, like Civico below, so a section address without an area
    /// code or a street number can stay null.
    /// </summary>
    [ParameterCrud(Value = 0)]
    [Display(Name = "Area Circolazione")]
    public int? AreaCircolazione_Codice { get; set; }
    [ParameterCrud(Value = 0)]
    [Display(Name = "Civico")]
    public int? Civico { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Barrato")]
    [MaxLength(5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string Barrato { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Scala")]
    [MaxLength(3, ErrorMessage = "Inserire massimo 3 caratteri")]
    public string Scala { get; set; }
    /// <summary>
    /// Piano has the same 3-character limit as Scala but, unlike Scala, no ParameterCrud attribute.
    /// </summary>
    [Display(Name = "Piano")]
    [MaxLength(3, ErrorMessage = "Inserire massimo 3 caratteri")]
    public string Piano { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Interno")]
    [MaxLength(5, ErrorMessage = "Inserire massimo 5 caratteri")]
    public string CivicoInterno { get; set; }
    /// <summary>
    /// The four ANPR fields reuse the display names of EuropeoParlamento, Senato, Deputati and
    /// Regionali, so the labels alone do not tell the two sets apart. There are no ANPR versions of
    /// the Collegio fields, Provinciali or Circoscrizionali.
    /// </summary>
    [ParameterCrud(Value = "")]
    [Display(Name = "Europeo Parlamento")]
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string EuropeoParlamentoANPR { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Senato")]
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string SenatoANPR { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Deputati")]
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string DeputatiANPR { get; set; }
    [ParameterCrud(Value = "")]
    [Display(Name = "Regionali")]
    [MaxLength(50, ErrorMessage = "Inserire massimo 50 caratteri")]
    public string RegionaliANPR { get; set; }





}

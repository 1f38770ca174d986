/*
 * Editable place where events happen, with a description, an address, a postcode and an optional
 * municipality, plus flags that say which kinds of act may use the place.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class LuoghiEventoDTO : BaseDTO
{
    [Key]
    [ParameterCrud(Name = "Codice")]
    public int ID { get; set; }

    /// <summary>
    /// Starts as string.Empty, which Required rejects, so a new instance fails validation until a
    /// description is set; Indirizzo behaves the same way.
    /// </summary>
    [MaxLength(250)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; } = string.Empty;

    [MaxLength(2)]
    public string Articolo { get; set; } = string.Empty;

    [MaxLength(70)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Indirizzo { get; set; } = string.Empty;

    /// <summary>
    /// Has no initializer, so it starts null and fails Required until it is assigned.
    /// </summary>
    [MaxLength(10)]
    [ParameterCrud(Name = "Cap")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string CAP { get; set; }

    /// <summary>
    /// Nullable key that sits beside the Comune object; nothing here makes the two agree, and both
    /// may be null when no municipality is chosen.
    /// </summary>
    [ParameterCrud(Value = 0)]
    [Display(Name = "Comune")]
    public int? IDComune { get; set; }
    public ComuniDTO Comune { get; set; }

    [Display(Name = "Come Luogo di Redazione di Tutti gli Atti")]
    public bool UsaRedazioneAtto { get; set; }

    [Display(Name = "Nascita")]
    public bool UsaNascita { get; set; }

    [Display(Name = "Matrimonio")]
    public bool UsaMatrimonio { get; set; }

    [Display(Name = "Morte")]
    public bool UsaMorte { get; set; }

    [Display(Name = "Cittadinanza")]
    public bool UsaCittadinanza { get; set; }

    [Display(Name = "Pubblicazione Matrimonio")]
    public bool UsaPubblicazioneMatrimonio { get; set; }
}

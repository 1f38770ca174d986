/*
 * Read-only list row for a place of event; the municipality and province come as plain strings
 * instead of the ID and ComuniDTO used by LuoghiEventoDTO, and no field is Required.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class LuoghiEventoRowDTO : BaseDTO
{
    [Key]
    public int ID { get; set; }

    [MaxLength(250)]
    public string Descrizione { get; set; }

    [MaxLength(2)]
    public string Articolo { get; set; }

    [MaxLength(70)]
    public string Indirizzo { get; set; }

    [MaxLength(10)]
    public string CAP { get; set; }

    /// <summary>
    /// Holds the municipality name as text of up to 100 characters, not its ID; Provincia below
    /// allows two characters.
    /// </summary>
    [MaxLength(100)]
    [Display(Name = "Comune")]
    public string Comune { get; set; }

    [MaxLength(2)]
    public string Provincia { get; set; }

    [Display(Name = "Redazione Atto")]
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

/*
 * Describes one register entry for a single citizen: the register, the registration date and
 * reason, and an optional cancellation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class AlbiByCittadinoRowDTO : BaseDTO
{
    /// <summary>
    /// Capped at 18 characters by MaxLength, narrower than the 52 allowed for Albo in AlbiRowDTO.
    /// </summary>
    [MaxLength(18)]
    public string? Albo { get; set; }

    [Display(Name = "Iscrizione Data")]
    public DateTime IscrizioneData { get; set; }

    [Display(Name = "Iscrizione Motivo")]
    [MaxLength(50)]
    public string? IscrizioneMotivo { get; set; }

    /// <summary>
    /// Nullable, so an entry with no cancellation can carry null instead of a placeholder date.
    /// </summary>
    [Display(Name = "Cancellazione Data")]
    public DateTime? CancellazioneData { get; set; }

    [Display(Name = "Cancellazione Motivo")]
    [MaxLength(50)]
    public string? CancellazioneMotivo { get; set; }
}

/*
 * Holds one row of a register listing: the citizen, register, name and birth date, registration
 * and cancellation data, and the address split into street type, area, number and interior parts.
 * MaxLength sets the validation limits and Display supplies the column labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class AlbiRowDTO : BaseDTO
{
    public int IDCittadino { get; set; }

    [MaxLength(52)]
    public string? Albo { get; set; }

    [MaxLength(70)]
    public string? Cognome { get; set; }

    [MaxLength(70)]
    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    [Display(Name = "Iscrizione Data")]
    public DateTime IscrizioneData { get; set; }

    [Display(Name = "Iscrizione Motivo")]
    [MaxLength(50)]
    public string? IscrizioneMotivo { get; set; }

    /// <summary>
    /// Unlike AlbiByCittadinoRowDTO, this date is not nullable, so a row without a cancellation
    /// shows DateTime.MinValue.
    /// </summary>
    [Display(Name = "Cancellazione Data")]
    public DateTime CancellazioneData { get; set; }

    [Display(Name = "Cancellazione Motivo")]
    [MaxLength(50)]
    public string? CancellazioneMotivo { get; set; }

    [MaxLength(50)]
    public string? Toponimo { get; set; }


    [Display(Name = "Area Circolazione")]
    [MaxLength(70)]
    public string? AreaCircolazione { get; set; }

    /// <summary>
    /// The house number is an int, while its Barrato suffix is a string of up to 5 characters.
    /// </summary>
    public int Civico { get; set; }

    [MaxLength(5)]
    public string? Barrato { get; set; }

    [MaxLength(3)]
    public string? Scala { get; set; }

    [MaxLength(3)]
    public string? Piano { get; set; }

    [MaxLength(5)]
    public string? Interno { get; set; }
}

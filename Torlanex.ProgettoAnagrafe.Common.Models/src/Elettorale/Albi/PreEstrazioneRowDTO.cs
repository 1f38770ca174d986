/*
 * Display row for a pre-draw list: the citizen, progressive number, name, birth date, one-string
 * address, section, suspension flag and note, and the request date and number.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class PreEstrazioneRowDTO : BaseDTO
{
    public int IDCittadino { get; set; }

    public int Progressivo { get; set; }

    [MaxLength(70)]
    public string? Cognome { get; set; }

    [MaxLength(70)]
    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    [MaxLength(150)]
    public string? Indirizzo { get; set; }

    public int Sezione { get; set; }

    public bool Sospeso { get; set; }

    [Display(Name = "Note Sospeso")]
    [MaxLength(150)]
    public string? NoteSospeso { get; set; }

    /// <summary>
    /// Nullable here, although PreEstrazioneInsertRequestDTO sends a non-nullable date, so a row
    /// can carry no request date.
    /// </summary>
    [Display(Name = "Richiesta Data")]
    public DateTime? RichiestaData { get; set; }

    [Display(Name = "Richiesta Nr")]
    [MaxLength(10)]
    public string? RichiestaNr { get; set; }
}

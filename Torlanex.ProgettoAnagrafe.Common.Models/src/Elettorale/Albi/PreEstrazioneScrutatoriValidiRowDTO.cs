/*
 * Row of eligible poll workers in a pre-draw, each shown alongside the person they replace: that
 * person's id, surname, a date text and a birth date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class PreEstrazioneScrutatoriValidiRowDTO : BaseDTO
{
    [Display(Name = "ID Cittadino")]
    public int IDCittadino { get; set; }

    [MaxLength(70)]
    public string? Cognome { get; set; }

    [MaxLength(70)]
    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    public int Sezione { get; set; }

    /// <summary>
    /// Not nullable, so when unset it reads 0 here, and SostituisceDataNascita reads
    /// DateTime.MinValue.
    /// </summary>
    [Display(Name = "Sostituisce ID")]
    public int SostituisceID { get; set; }

    [Display(Name = "Sostituisce Cognome")]
    [MaxLength(70)]
    public string? SostituisceCognome { get; set; }

    [Display(Name = "Sostituisce Data")]
    [MaxLength(70)]
    public string? SostituisceData { get; set; }

    [Display(Name = "Sostituisce Data Nascita")]
    public DateTime SostituisceDataNascita { get; set; }
}

/*
 * Display row for one revision entry. Tipo and Motivo are already text, and the Display names
 * supply the column labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class DettagliRevisioneRowDTO : BaseDTO
{
    public int ID { get; set; }

    public string? Tipo { get; set; }

    public string? Cognome { get; set; }

    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    [Display(Name = "Data Richiesta")]
    public DateTime DataRichiesta { get; set; }

    public string? Motivo { get; set; }

    public string? Note { get; set; }

    /// <summary>
    /// Display labels this Soddisfa Requisiti; the editable counterpart in DettagliElettoraleDTO is
    /// RequisitiSoddisfatti.
    /// </summary>
    [Display (Name = "Soddisfa Requisiti")]
    public bool SoddisfaRequisiti { get; set; }

    [Display(Name = "Note Requisiti")]
    public string? NoteRequisiti { get; set; }
}

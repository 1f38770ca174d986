/*
 * One row of a person's polling-station history for each election: section, whether drawn,
 * nomination order, refusal and substitution details, and notification date and protocol.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class EsperienzaAiSeggiRowDTO : BaseDTO
{
    public string? Elezione { get; set; }

    public DateTime Data { get; set; }

    public string? Tipo { get; set; }

    public string? Stato { get; set; }

    /// <summary>
    /// Nullable, so an entry with no section carries null rather than 0.
    /// </summary>
    public int? Sezione { get; set; }

    public bool Sorteggiato { get; set; }

    [Display(Name = "Progressivo Nomina")]
    public Int16 ProgressivoNomina { get; set; }

    [Display(Name = "Assegnato Seggio Speciale")]
    public bool AssegnatoSeggioSpeciale { get; set; }

    public string? Rinunciatario { get; set; }

    [Display(Name = "Rinunciatario Giustificato")]
    public bool RinunciatarioGiustificato { get; set; }

    public string? Sostituisce { get; set; }

    [Display(Name = "Sostituito Da")]
    public string? SostituitoDa { get; set; }

    /// <summary>
    /// Both notification fields are nullable and can be null independently of each other.
    /// </summary>
    [Display(Name = "Notifica Data")]
    public DateTime? NotificaData { get; set; }

    [Display(Name = "Notifica Protocollo")]
    public int? NotificaProtocollo { get; set; }
}

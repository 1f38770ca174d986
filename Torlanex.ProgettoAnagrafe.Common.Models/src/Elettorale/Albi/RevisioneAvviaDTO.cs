/*
 * Parameters for starting a revision of one register type. They give the date, minutes number and
 * election, and which automatic proposals to make for removals and additions, each with its own
 * default reason text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class RevisioneAvviaDTO : BaseDTO
{
    public TipoAlbo TipologiaAlbo { get; set; }
    public DateTime Data { get; set; }
    public int NrVerbale { get; set; }
    public int IDElezione { get; set; }

    /// <summary>
    /// The Display labels here differ from the property names, so UI wording changes belong in the
    /// attribute and not in the property name.
    /// </summary>
    [Display(Name = "Proposta Automatica")]
    public bool PropostaAutomaticaCancellandi { get; set; }

    [Display(Name = "Motivo di Cancellazione Standard")]
    public string? CancellazioneDefault { get; set; }

    public DateTime DataRiferimentoCancellazioneGiudici65enni { get; set; }

    [Display(Name = "Proposta Automatica sulla Base di Requisiti")]
    public bool PropostaAutomaticaIscrivendi { get; set; }

    [Display(Name = "Proposta Automatica da Domande Acquisite")]
    public bool PropostaAutomaticaDomande { get; set; }

    [Display(Name = "Motivo di Iscrizione Standard")]
    public string? IscrizioneDefault { get; set; }
}

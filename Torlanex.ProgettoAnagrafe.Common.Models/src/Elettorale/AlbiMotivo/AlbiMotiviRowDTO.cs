/*
 * Flat list row for a register reason: a code, a description and a type text, each with a length
 * limit. It also has one boolean per register the reason applies to and a flag for whether it is
 * the default removal reason.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;

public class AlbiMotiviRowDTO : BaseDTO
{
    /// <summary>
    /// MaxLength(2) counts characters, so a three-character code such as "ABC" fails validation,
    /// while null passes.
    /// </summary>
    [MaxLength(2)]
    public string Codice { get; set; }

    [MaxLength(50)]
    public string Descrizione { get; set; }

    [MaxLength(13)]
    public string Tipo { get; set; }
    public bool Scrutatori { get; set; }
    public bool Presidenti { get; set; }

    [Display(Name = "Giudice Popolare CA")]
    public bool GiudicePopolareCA { get; set; }

    [Display(Name = "Giudice Popolare CAA")]
    public bool GiudicePopolareCAA { get; set; }

    [Display(Name = "Default Motivo Cancellazione")]
    public bool DefaultMotivoCancellazione { get; set; }
}

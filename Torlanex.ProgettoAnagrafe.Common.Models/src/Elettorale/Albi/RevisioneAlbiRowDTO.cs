/*
 * Listing row for one register revision: the register type as text, the closed flag, the minutes
 * number and date, and the linked election.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class RevisioneAlbiRowDTO : BaseDTO
{
    public int ID { get; set; }

    public DateTime Data { get; set; }

    [Display(Name = "Tipo Albo")]
    public string? TipoAlbo { get; set; }

    public bool Chiusa { get; set; }

    [Display(Name = "Verbale Nr")]
    public int VerbaleNr { get; set; }

    [Display(Name = "Verbale Data")]
    public DateTime VerbaleData { get; set; }

    public string? Elezione { get; set; }

    /// <summary>
    /// The election date can be null, while the revision and minutes dates cannot.
    /// </summary>
    [Display(Name = "Elezione Data")]
    public DateTime? ElezioneData { get; set; }
}

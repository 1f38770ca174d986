/*
 * One row of the DettagliPianoSezione list in AnagraficaSezioneDTO, describing a range of street
 * numbers in an area from DalCivico/DalBarrato to AlCivico/AlBarrato.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;

public class DettaglioPianoSezioneRowDTO : BaseDTO
{
    /// <summary>
    /// Every field is an unbounded string, even the section code that is an int in
    /// AnagraficaSezioneDTO, so no length or numeric check applies to these rows.
    /// </summary>
    [Display(Name = "Codice Sezione")]
    public string CodiceSezione { get; set; }

    [Display(Name = "Codice Area Circolazione")]
    public string CodiceAreaCircolazione { get; set; }
    public string Tipo { get; set; }

    [Display(Name = "Dal Civico")]
    public string DalCivico { get; set; }

    [Display(Name = "Dal Barrato")]
    public string DalBarrato { get; set; }

    [Display(Name = "Al Civico")]
    public string AlCivico { get; set; }

    [Display(Name = "Al Barrato")]
    public string AlBarrato { get; set; }
}

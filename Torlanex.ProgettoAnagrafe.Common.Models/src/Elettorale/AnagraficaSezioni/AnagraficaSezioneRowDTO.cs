/*
 * Grid row for an electoral section that mirrors the address and constituency fields of
 * AnagraficaSezioneDTO with bare MaxLength limits and no custom messages. It also adds the text
 * name of the circulation area.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;

public class AnagraficaSezioneRowDTO : BaseDTO
{
    public int Codice { get; set; }

    [MaxLength(250)]
    public string Descrizione { get; set; }

    [MaxLength(150)]
    public string Indirizzo { get; set; }

    [MaxLength(100)]
    public string Localita { get; set; }

    [MaxLength(50)]
    [Display(Name = "Europeo Parlamento")]
    public string EuropeoParlamento { get; set; }

    [MaxLength(5)]
    [Display(Name = "Europeo Collegio")]
    public string EuropeoCollegio { get; set; }

    [MaxLength(50)]
    public string Senato { get; set; }

    [MaxLength(10)]
    [Display(Name = "Senato Collegio")]
    public string SenatoCollegio { get; set; }

    [MaxLength(50)]
    public string Deputati { get; set; }

    [MaxLength(10)]
    [Display(Name = "Deputati Collegio")]
    public string DeputatiCollegio { get; set; }

    [MaxLength(50)]
    public string Regionali { get; set; }

    [MaxLength(5)]
    [Display(Name = "Regionali Collegio")]
    public string RegionaliCollegio { get; set; }

    [MaxLength(50)]
    public string Provinciali { get; set; }

    [MaxLength(5)]
    [Display(Name = "Provinciali Collegio")]
    public string ProvincialiCollegio { get; set; }

    [MaxLength(50)]
    public string Circoscrizionali { get; set; }

    [MaxLength(5)]
    [Display(Name = "Circoscrizionali Collegio")]
    public string CircoscrizionaliCollegio { get; set; }

    [Display(Name = "Seggio Speciale")]
    public bool SeggioSpeciale { get; set; }
    public bool Disattiva { get; set; }

    /// <summary>
    /// Non-nullable here, unlike AreaCircolazione_Codice in AnagraficaSezioneDTO, which is int?, so
    /// an unset value defaults to 0.
    /// </summary>
    [Display(Name = "Area Circolazione Codice")]
    public int AreaCircolazioneCodice { get; set; }

    /// <summary>
    /// Text name of the circulation area, up to 70 characters, whereas AnagraficaSezioneDTO carries
    /// only the numeric code.
    /// </summary>
    [Display(Name = "Area Circolazione")]
    [MaxLength(70)]
    public string AreaCircolazione { get; set; }

    /// <summary>
    /// Also non-nullable, whereas AnagraficaSezioneDTO.Civico is int?, so an unset value here reads
    /// as 0.
    /// </summary>
    public int Civico { get; set; }

    [MaxLength(5)]
    public string Barrato { get; set; }

    [MaxLength(3)]
    public string Scala { get; set; }
    [MaxLength(3)]
    public string Piano { get; set; }

    [Display(Name = "Civico Interno")]
    [MaxLength(5)]
    public string CivicoInterno { get; set; }
}

/*
 * List row for a marriage rite; Tipo, Celebrante and Culto are strings of at most 9, 25 and 30
 * characters instead of the enums in RitiMatrimonioDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class RitiMatrimonioRowDTO : BaseDTO
{
    [Key]
    [MaxLength(2)]
    public string Codice { get; set; }

    [MaxLength(50)]
    public string Descrizione { get; set; }

    [MaxLength(9)]
    public string Tipo { get; set; }

    [MaxLength(25)]
    public string Celebrante { get; set; }

    [Display(Name = "Lettura CC")]
    public bool LetturaArticoliCC { get; set; }

    [MaxLength(30)]
    public string Culto { get; set; }
}

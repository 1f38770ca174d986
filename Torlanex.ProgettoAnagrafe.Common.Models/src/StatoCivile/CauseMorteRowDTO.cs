/*
 * List-row form of a cause of death; the code is not marked Required here, so a null code passes
 * validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class CauseMorteRowDTO : BaseDTO
{
    [Key]
    [MaxLength(2)]
    public string Codice { get; set; }

    [MaxLength(150)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }
}

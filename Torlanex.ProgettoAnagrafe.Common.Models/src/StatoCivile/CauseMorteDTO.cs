/*
 * Editable cause-of-death record, keyed by a code of at most two characters, with a required
 * description of up to 150 characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class CauseMorteDTO : BaseDTO
{
    /// <summary>
    /// Required rejects a null, empty or whitespace-only code, and MaxLength rejects "ABC" because
    /// it has three characters.
    /// </summary>
    [Key]
    [MaxLength(2, ErrorMessage = "Il campo non può essere più lungo di due caratteri.")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Codice { get; set; }

    [MaxLength(150)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }
}

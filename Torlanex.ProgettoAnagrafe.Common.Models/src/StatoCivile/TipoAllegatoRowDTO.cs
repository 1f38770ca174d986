/*
 * List-row twin of TipoAllegatoDTO with the same attributes: a 251-character description fails
 * with the message shown, and a null or empty one fails Required.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class TipoAllegatoRowDTO : BaseDTO
{
    [Key]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int ID { get; set; }

    [MaxLength(250, ErrorMessage = "Il campo non può essere più lungo di 250 caratteri.")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }
}

/*
 * Attachment type with an int ID and a description of up to 250 characters; Required on the
 * non-nullable ID is always met, so an ID of 0 passes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class TipoAllegatoDTO : BaseDTO
{
    [Key]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int ID { get; set; }

    [MaxLength(250, ErrorMessage = "Il campo non può essere più lungo di 250 caratteri.")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }
}

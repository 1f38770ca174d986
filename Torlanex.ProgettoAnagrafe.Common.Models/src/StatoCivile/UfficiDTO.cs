/*
 * Editable civil-status office with a required description of at most 50 characters, one flag each
 * for Nascita, Matrimonio, Morte and Cittadinanza acts, and a Disattivo flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class UfficiDTO : BaseDTO
{
    [Key]
    [ParameterCrud(Name = "Codice")]
    public int ID { get; set; }

    [MaxLength(50)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }
    public bool Nascita { get; set; }
    public bool Matrimonio { get; set; }
    public bool Morte { get; set; }
    public bool Cittadinanza { get; set; }
    public bool Disattivo { get; set; }
}

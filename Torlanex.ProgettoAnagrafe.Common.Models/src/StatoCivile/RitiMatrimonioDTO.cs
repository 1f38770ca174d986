/*
 * Editable marriage rite, keyed by a code of at most two characters, with a required description
 * of up to 50 characters, enum-typed Tipologia, Celebrante and Culto, and the LetturaArticoliCC
 * flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class RitiMatrimonioDTO : BaseDTO
{
    [Key]
    [MaxLength(2, ErrorMessage = "Il campo non può essere più lungo di due caratteri.")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Codice { get; set; }

    [MaxLength(50)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }

    public TipoRito Tipologia { get; set; }
    public TipoCelebrante Celebrante { get; set; }

    [Display(Name = "Data Lettura Articoli C.C.")]
    public bool LetturaArticoliCC { get; set; }
    public TipoCulto Culto { get; set; }
}

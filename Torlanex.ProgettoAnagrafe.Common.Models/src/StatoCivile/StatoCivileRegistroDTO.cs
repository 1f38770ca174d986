/*
 * Editable civil-status register. Codice, Descrizione, Parte and Serie are Required, so null,
 * empty or whitespace-only values fail, while Foglio, Tipo and the two flags are not checked.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class StatoCivileRegistroDTO : BaseDTO
{
    public TipoFoglio Foglio { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Codice { get; set; }

    public TipoRegistro Tipo { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Descrizione { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Parte { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Serie { get; set; }
    public bool ProduzioneDocumenti { get; set; }
    public bool Disattivo { get; set; }
}

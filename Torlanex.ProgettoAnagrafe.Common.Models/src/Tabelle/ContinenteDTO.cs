/*
 * Models a continent keyed by a one-character code; validation messages reject overlong input, and
 * Descrizione starts empty rather than null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
public class ContinenteDTO : BaseDTO
{
    [Key]
    [MaxLength(1, ErrorMessage = "Non puoi inserire piu di un carattere!")]
    public string Codice { get; set; }
    [MaxLength(50, ErrorMessage = "Non puoi inserire piu di 50 caratteri!")]
    public string Descrizione { get; set; } = string.Empty;
}

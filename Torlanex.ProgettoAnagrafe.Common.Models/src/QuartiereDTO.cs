/*
 * Table row with a required text code and description; [Required] rejects null, empty or
 * whitespace text.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;

public partial class QuartiereDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{

	[Required(ErrorMessage = "Il campo è obbligatorio.")]
	public string Codice { get; set; }
	[Required(ErrorMessage = "Il campo è obbligatorio.")]
	public string Descrizione { get; set; }
}

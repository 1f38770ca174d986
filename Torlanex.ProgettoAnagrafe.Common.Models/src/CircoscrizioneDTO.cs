/*
 * Table row with a short code, a required description and an abbreviated description.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;

public partial class CircoscrizioneDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public short Codice { get; set; }

	/// <summary>
	/// [Required] rejects null text, and by default also empty or whitespace-only text.
	/// </summary>
	[Required(ErrorMessage = "Il campo è obbligatorio!")]
	public string Descrizione { get; set; }

    public string DescrizioneAbbreviata { get; set; }
}

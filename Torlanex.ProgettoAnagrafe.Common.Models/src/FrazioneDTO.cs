/*
 * Table row for a frazione with an optional short code, a required description and two display
 * flags.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;

public partial class FrazioneDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    /// <summary>
    /// Nullable, unlike the short Codice of CircoscrizioneDTO, so a row may have no code.
    /// </summary>
    public short? Codice { get; set; }
	/// <summary>
	/// [Required] rejects null, empty or whitespace-only text by default.
	/// </summary>
	[Required(ErrorMessage = "Il campo è obbligatorio.")]
	public string Descrizione { get; set; }

	[Display(Name = "Da Non Esporre in Composizione Automatica Aree Circolazione")]
	public bool NonEsposta { get; set; }

	[Display(Name = "Esponi soltanto nella scheda del Cittadino")]
	public bool EspostaSoloSchedaCittadino { get; set; }
}

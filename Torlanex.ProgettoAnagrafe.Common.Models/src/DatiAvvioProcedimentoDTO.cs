/*
 * Collects the data that open a procedure: procedure and inquiry IDs, the officials at start and
 * end, the declarant's recapito and availability slot, temporary attachment IDs, the module, and
 * the user as a name and as a LogonInfoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DatiAvvioProcedimentoDTO : BaseDTO
{
	/// <summary>
	/// Nullable, so null means no decorrenza date was given, unlike the non-nullable DateTime
	/// fields beside it.
	/// </summary>
	[Display(Name = "Data Decorrenza Scheda")]
	public DateTime? DataDecorrenzaANPR { get; set; }

	public int IDIstruttoria { get; set; }

	[Display(Name = "Procedimento")]
	public int IDProcedimento { get; set; }

	public int UsaIDResponsabileAvvio { get; set; }

	[Display(Name = "Cittadino")]
	public int PEInformaCittadino { get; set; }

	/// <summary>
	/// Can be null as well as an empty array, and readers must handle both.
	/// </summary>
	public int[]? IDAllegatiTemporanei { get; set; }

	[Display(Name = "Comune")]
	public int DichiaranteRecapitoIDComune { get; set; }

	[Display(Name = "Indirizzo")]
	public string? DichiaranteRecapitoIndirizzo { get; set; }

	public TipoModulo Modulo { get; set; }

	/// <summary>
	/// [Required] tests only for null, so on this int any value passes, 0 included.
	/// </summary>
	[Required(ErrorMessage = "Il campo è obbligatorio")]
	[Display(Name = "Ufficiale di Stato Civile")]
	public int IDUfficialeStatoCivileInizio { get; set; }

	public int IDUfficialeStatoCivileFine { get; set; }

	[Display(Name = "Fascia Reperibilità")]
	public string? DichiaranteFasciaReperibilita { get; set; }
	/// <summary>
	/// Utente is a bare name, while UtenteLoggato holds UserName and Postazione together; either
	/// may be null.
	/// </summary>
	public string? Utente { get; set; }
	public LogonInfoDTO? UtenteLoggato { get; set; }
	/// <summary>
	/// Spelled with a capital L, unlike IdANPRRichiestaOnline in BaseAttiDTO, so any mapping by
	/// name must keep the exact casing.
	/// </summary>
	public int IdANPRRichiestaOnLine { get; set; }
}

/*
 * Carries the fields shared by act requests: the act ID, the data that open the procedure, request
 * and start dates, notes, and whether a correction is sent to ANPR, together with the options for
 * that correction.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class BaseAttiDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
	[Display(Name = "Comunica Rettifica")]
	public bool InvioANPR { get; set; }

	public OpzioniANPRRettificheDTO OpzioniANPRRettifiche { get; set; }

    [Display(Name="Data Richiesta")]
    public DateTime DataComunicazione { get; set; }

	public string? Note { get; set; }

	[Display(Name="Data")]
	public DateTime DataInizio { get; set; }

	[Required(ErrorMessage = "Il campo è obbligatorio")]
	public DatiAvvioProcedimentoDTO Procedimento { get; set; }

	/// <summary>
	/// [Required] tests only for null, so on this non-nullable int any value passes, 0 included.
	/// </summary>
	[Display(Name="Atto")]
	[Required(ErrorMessage = "Il campo è obbligatorio")]
	public int ID { get; set; }
	public int IdANPRRichiestaOnline { get; set; }
}

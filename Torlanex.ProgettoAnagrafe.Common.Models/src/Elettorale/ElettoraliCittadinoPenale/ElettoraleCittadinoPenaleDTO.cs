/*
 * Edit model for one record linked to a person by IDCittadino; the dates and ComuneTribunale are
 * nullable, so blank inputs stay null.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;

public class ElettoraleCittadinoPenaleDTO : BaseDTO
{
    public int ID { get; set; }

    /// <summary>
    /// Nullable so that an unselected value stays null and fails the Required check with the
    /// message shown.
    /// </summary>
    [Display(Name = "Cittadino")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int? IDCittadino { get; set; }
    public string Motivo { get; set; }
    public string Attestazione { get; set; }
    public DateTime? Data { get; set; }

    [Display(Name = "Tribunale")]
    public int? ComuneTribunale { get; set; }
    [Display(Name = "Data")]
    public DateTime? DataScadenza { get; set; }
    public bool Perpetuo { get; set; }

    [Display(Name = "Escludi Giudice Popolare")]
    public bool EscludiGiudiciPopolari { get; set; }

}

/*
 * Form model with one selected-citizen field. Validation fails with the Italian message when that
 * field is null or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class CittadiniListFormModel
{
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Cittadino Selezionato")]
    public string Cittadino { get; set; }
}

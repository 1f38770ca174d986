/*
 * Print directives with Display names. DEFAULT is value 0 and therefore the default of an unset
 * field; direct, preview and deferred printing follow.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Certificazione
{
    /// <summary>
    /// The 'TipoDirettivaStampa' enum.
    /// </summary>
    public enum TipoDirettivaStampa
    {
        [Display(Name = "Usa Default del Certificato")]
        DEFAULT,
        [Display(Name = "Stampa Diretta")]
        STAMPA_DIRETTA,
        [Display(Name = "Stampa Anteprima")]
        STAMPA_ANTEPRIMA,
        [Display(Name = "Stampa In Differita")]
        STAMPA_DIFFERITA
            
    }
}

/*
 * Receipt print choices with the same names, Display texts and values 0 to 2 as the first three
 * members of TipoDirettivaStampa.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.IncassoDiritti
{
    /// <summary>
    /// The 'RicevutaIncassoEnum' enum.
    /// </summary>
    public enum RicevutaIncassoEnum
    {
        [Display(Name = "Usa Default del Certificato")]
        DEFAULT,
        [Display(Name = "Stampa Diretta")]
        STAMPA_DIRETTA,
        [Display(Name = "Stampa Anteprima")]
        STAMPA_ANTEPRIMA
            
    }
}

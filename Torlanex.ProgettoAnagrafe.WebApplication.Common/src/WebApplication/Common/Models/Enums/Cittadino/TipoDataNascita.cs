/*
 * Birth date certainty levels numbered from 1, so 0, the default of an unset field, matches no
 * member.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'TipoDataNascita' enum.
    /// </summary>
    public enum TipoDataNascita
    {
        [Display(Name = "Data Certa")]
        DataCerta = 1,
        [Display(Name = "Giorno Incerto")]
        GiornoIncerto = 2,
        [Display(Name = "Giorno e Mese Incerto")]
        GiornoMeseIncerto = 3
    }
}

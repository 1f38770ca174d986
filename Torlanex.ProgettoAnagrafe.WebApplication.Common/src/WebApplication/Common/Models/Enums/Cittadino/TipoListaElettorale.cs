/*
 * Electoral list kinds with explicit values 0 to 5 in declaration order, so Normale is the default
 * and Bolzano is 5. Each has a Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{

    /// <summary>
    /// The 'TipoListaElettorale' enum.
    /// </summary>
    public enum TipoListaElettorale
    {
        [Display(Name = "Normale")]
        Normale = 0,
        [Display(Name = "Trento")]
        Trento = 1,
        [Display(Name = "Valle D'Aosta")]
        ValleAosta = 2,
        [Display(Name = "Comunitari Comunali")]
        ComunitariComunali = 3,
        [Display(Name = "Comunitari Europee")]
        ComunitariEuropee = 4,
        [Display(Name = "Bolzano")]
        Bolzano = 5
    }
}

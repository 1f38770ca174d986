/*
 * Whether a municipality being inserted is Italian (0) or foreign (1), each with a Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    public enum TipoComuneInsert {
        
        [Display(Name = "Italiano")]
        Italiano,
        [Display(Name = "Estero")]
        Estero    
    }
}

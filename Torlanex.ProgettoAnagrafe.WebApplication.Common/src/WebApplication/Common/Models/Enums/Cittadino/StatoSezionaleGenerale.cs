/*
 * Registration status, each with a Display name: enrolled (0), cancelled (1) or disabled by
 * recompilation (2).
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'StatoSezionaleGenerale' enum.
    /// </summary>
    public enum StatoSezionaleGenerale
    {
        [Display(Name = "Iscritto")]
        Iscritto,

        [Display(Name = "Cancellato")]
        Cancellato,

        [Display(Name = "Disattivo Da Ricompilazione")]
        DisattivoDaRicompilazione
    }
}

/*
 * CF handling choices for a new citizen, valued 0, 1 and 3. No member holds 2, so casting 2 gives
 * an unnamed value.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'TipoGestioneCFNewCittadino' enum.
    /// </summary>
    public enum TipoGestioneCFNewCittadino
    {
        [Display(Name = "Nessuna Operazione")]
        Nessuna_azione = 0,
        [Display(Name = "Richiesta Attribuzione")]
        Richiesta_attribuzione = 1,
        [Display(Name = "Rettifica Senza Validazione CF")]
        Forza_mutazione_senza_controllo_CF = 3
    }
}

/*
 * Lists four formula kinds fixed at 0 to 3, each with a Description attribute that holds its
 * readable label text.
 */
using System.ComponentModel;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public enum TipoFormula
    {
        [Description("Formula")]
        Formula = 0,
        [Description("Su Cambio Valore")]
        SuCambioValore = 1,
        [Description("Su Inizializzazione")]
        SuInizializzazione = 2,
        [Description("Su Convalida")]
        SuConvalida = 3,
    }
}

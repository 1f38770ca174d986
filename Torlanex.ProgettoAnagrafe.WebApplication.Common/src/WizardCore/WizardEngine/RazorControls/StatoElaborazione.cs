namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    /// <summary>
    /// Definizione degli stati di elaborazione
    /// </summary>
    public enum StatoElaborazione
    {
        /// <summary>
        /// OK is 0 and is the default. The values rise with severity, from OK through Attenzione to
        /// Errore.
        /// </summary>
        OK = 0,
        Attenzione = 1,
        Errore = 2
    }
}

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Identifica il tipo di testo, libero, numerico, da selezionare
    /// </summary>
    public enum TipoTesto
    {
        /// <summary>
        /// Libero is 0 and is therefore the value of any unassigned field. The numbers are explicit
        /// and must stay stable.
        /// </summary>
        Libero  = 0,
        Numerico = 1,
        Parte = 2,
        Serie = 3
    }
}

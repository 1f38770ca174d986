namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Definizione dei tipi di oggetti visuali utilizzati nel Wizerd
    /// </summary>
    public enum TipoOggetto
    {
        /// <summary>
        /// No values are given, so declaration order sets the numbers from 0 to 5. Inserting a
        /// member shifts every number after it, and the default is Pagina rather than NonDefinito.
        /// </summary>
        Pagina,
        Contenitore,
        Controllo,
        Formula,
        Variabile,
        NonDefinito
    }
}

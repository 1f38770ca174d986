namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Definisce il comportamento di stampa di un Report
    /// </summary>
    public enum TipoDirettivaStampa
    {
        /// <summary>
        /// UsaDefault is 0 and defers to the behaviour of the calling context. The members below
        /// note which context uses each directive by default: StampaDiretta for printing several
        /// documents at once, StampaAnteprima for launching a single print, and StampaDifferita for
        /// batch.
        /// </summary>
        UsaDefault = 0,
        StampaDiretta = 1, // Non apre il documento, lo stampa e basta. Utilizzato di default da Stampa contemporanea di più documenti
        StampaAnteprima = 2, // Apre l'anteprima. Utilizzato di default da Lancio di una stampa
        StampaDifferita  = 3 // Apre una Tab con lo stato di elaborazione della richiesta di stampa. Utilizzato di default in contesto batch.
    }
}

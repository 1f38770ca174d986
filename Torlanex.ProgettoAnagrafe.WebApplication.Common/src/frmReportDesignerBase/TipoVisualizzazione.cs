namespace Torlanex.ProgettoAnagrafe.frmReportDesignerBase
{
    /// <summary>
    /// Definisce il tipo di visualizzazione per stampa della pratica
    /// </summary>
    public enum TipoVisualizzazione
    {
        /// <summary>
        /// Usa se programmato in base all'istruttoria
        /// </summary>
        UsaDefault = 0,
        /// <summary>
        /// Compare sempre come opzione di stampa nei Report
        /// </summary>
        Sempre = 1,
        /// <summary>
        /// Compare se il Report viene richiesto attraverso apposito link
        /// </summary>
        SoloSeRichiesto = 2,
        /// <summary>
        /// Non compare mai nei Report
        /// </summary>
        Mai = 3
    }
}

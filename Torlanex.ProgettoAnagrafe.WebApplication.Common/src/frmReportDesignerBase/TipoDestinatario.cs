namespace Torlanex.ProgettoAnagrafe.frmReportDesignerBase
{
    /// <summary>
    /// Definisce il tipo di destinatario di una lettera emessa
    /// </summary>
    public enum TipoDestinatario
    {
        /// <summary>
        /// Destinazione di un Cittadino
        /// </summary>
        Cittadino,
        /// <summary>
        /// Destinazione, anagrafica Diversa di un Ufficio Interno all'Ente
        /// </summary>
        UfficioInterno,
        /// <summary>
        /// Destinazione, anagrafica Diversa di un Ufficio Esterno all'Ente
        /// </summary>
        EnteEsterno,
        /// <summary>
        /// Destinazione a un'anagrafica Temporanea
        /// </summary>
        Libero,
        /// <summary>
        /// Destinazione ad un Comune Italiano
        /// </summary>
        Comune,
        /// <summary>
        /// Destinazione a un'Ambasciata o Consolato
        /// </summary>
        Consolato
    }
}

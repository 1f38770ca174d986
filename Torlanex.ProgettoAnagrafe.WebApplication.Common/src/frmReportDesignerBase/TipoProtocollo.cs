namespace Torlanex.ProgettoAnagrafe.frmReportDesignerBase
{
    /// <summary>
    /// Definisce il tipo di protocollo di una pratica
    /// </summary>
    public enum TipoProtocollo
    {
        /// <summary>
        /// Protocollo proveniente dall'anagrafe centrale
        /// </summary>
        Esterno, // PG
        /// <summary>
        /// Protocollo generato localmente alla PA
        /// </summary>
        Interno // PM
    }
}

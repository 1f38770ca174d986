namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    /// <summary>
    /// The 'TipoCodiceCittadino' enum.
    /// </summary>
    public enum TipoCodiceCittadino
    {
        NonCodificato,
        AltroIscrivendo,
        Codificato
    }
}

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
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

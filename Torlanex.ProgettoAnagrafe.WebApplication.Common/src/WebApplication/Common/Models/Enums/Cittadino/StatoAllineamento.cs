namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'StatoAllineamento' enum.
    /// </summary>
    public enum StatoAllineamento
    {
        NonTrovato,
        NonAllineato,
        Allineato
    }
}

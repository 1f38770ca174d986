/*
 * Print only, store only, or both, valued 0, 1 and 2.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe
{

    /// <summary>
    /// The 'TipoFunzioni'.
    /// </summary>
    public enum TipoFunzioni
    {
        Stampa,
        Memorizza,
        Entrambi
    }
}

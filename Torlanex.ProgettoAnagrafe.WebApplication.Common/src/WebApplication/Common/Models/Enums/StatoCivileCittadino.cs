/*
 * Five civil status bonds or events, implicitly valued from 0 for Matrimonio to 4 for Convivenza.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    /// <summary>
    /// The 'StatoCivileCittadino' enum.
    /// </summary>
    public enum StatoCivileCittadino
    {
        Matrimonio,
        UnioneCivile,
        Vedovanza,
        Divorzio,
        Convivenza
    }
}

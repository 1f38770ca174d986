/*
 * Form action kinds for procedures, implicitly valued from 0 for Generic to 4 for
 * CensimentoIstruttorieAmministrative.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti
{
    /// <summary>
    /// The 'ProcedimentiFormAction' enum.
    /// </summary>
    public enum ProcedimentiFormAction
    {
        Generic,
        Pratiche,
        ComunicazioneCNT,
        IstruttorieAmministrative,
        CensimentoIstruttorieAmministrative
    }
}

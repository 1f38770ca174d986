/*
 * Enumerates three match result kinds, fixed at 0, 1 and 2.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public enum MatchResultType
    {
        Variabile = 0,
        Esegui = 1,
        GetValore= 2
    }
}

/*
 * Names six modules, numbered 0 to 5 implicitly by their declaration order.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public enum TipoModulo
    {
        Anagrafe,
        Elettorale,
        StatoCivile,
        Censimento,
        ANSCIDComunale,
        ANSCAnnotazioni
    }
}

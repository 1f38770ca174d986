/*
 * Lists eight report kinds with explicit values 0 to 7, so reordering the lines keeps every
 * number.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public enum TipoReport
    {
        Istruttoria = 0,
        RevisioneSemestrale = 1,
        PraticaSportello = 2,
        Report = 3,
        CartaIdentita = 4,
        TesseraElettorale = 5,
        PraticaStatoCivile = 6,
        PraticaStatoCivileAnnotazione = 7
    }
}

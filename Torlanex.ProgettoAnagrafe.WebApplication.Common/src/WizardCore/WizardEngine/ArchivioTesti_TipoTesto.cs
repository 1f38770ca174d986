/*
 * Two text kinds, implicitly numbered: DichiarazioneSostitutiva is 0, TestoStatoCivile is 1.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public enum ArchivioTesti_TipoTesto
    {
        DichiarazioneSostitutiva,
        TestoStatoCivile,
    }
}

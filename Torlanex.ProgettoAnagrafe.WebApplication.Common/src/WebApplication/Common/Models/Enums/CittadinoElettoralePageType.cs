namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'CittadinoElettoralePageType' enum.
    /// It represents the different types of pages in the 'Cittadino Elettorale' module.
    /// </summary>
    public enum CittadinoElettoralePageType
    {
        ANAGRAFE,
        ELETTORALE,
        TESSERA,
        VERBALE,
        MANUTENZIONE,
        COMPARTIMENTI_ALBI_ISCRIVENDI,
        COMPARTIMENTI_ALBI_CANCELLANDI
    }
}

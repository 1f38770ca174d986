namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'SearchFilterType'.
    /// It is used to identify the type of search filter to use.
    /// </summary>
    public enum SearchFilterType
    {
        NONE,
        CITTADINI,
        CITTADINIANAGRAFE,
        CITTADINIELETTORALE,
        CITTADINANZA,
        ATTI,
        DOCUMENTI,
        ARCHIVIODOCUMENTALE
    }
}

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    /// <summary>
    /// Base URIs of the REST resources used by the settings forms.
    /// </summary>
    public static class URIService
    {
        public const string EntiEsterni = "/api/EntiEsterni";
        public const string Rubriche = "api/Rubriche";
    }
}

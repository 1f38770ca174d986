namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    /// <summary>
    /// Routes of the REST API, grouped by resource (the same paths the forms write inline).
    /// </summary>
    public static class ApiRoutes
    {
        public static class Circoscrizioni
        {
            public const string GetAll = "/api/Circoscrizioni";
        }

        public static class Certificati
        {
            public const string GetAll = "api/Certificati";
        }
    }
}

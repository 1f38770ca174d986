/*
 * Collects web API route strings grouped by registry resource, for callers to join with a server
 * address. Most routes are the root path of a resource, but the register routes add a path segment
 * for each action.
 */
namespace Torlanex.ProgettoAnagrafe.Anagrafe.Services
{
    public static class Endpoints
    {
        public const string Continenti = "/api/Continenti";

        // Stati
        public const string Stati = "/api/Stati";
        /// <summary>
        /// Same path as Stati, so a caller can tell a delete apart from a read only by the HTTP
        /// method it sends.
        /// </summary>
        public const string DeleteStato = "/api/Stati";

        // Territori Esteri
        public const string TerritoriEsteriDescription = "/api/TerritoriEsteri";
        /// <summary>
        /// Identical to TerritoriEsteriDescription, so both names reach the same route.
        /// </summary>
        public const string TerritoriEsteri = "/api/TerritoriEsteri";

        // Stati Civili
        public const string StatiCivili = "/api/StatiCivili";

        // Pensioni
        public const string Pensioni = "/api/Pensioni";

        // TitoliStudio
        public const string TitoliStudio = "/api/TitoliStudio";

        // Vaccinazioni
        public const string Vaccinazioni = "/api/Vaccinazioni";

        public const string PermessiSoggiorno = "/api/PermessiSoggiornoDocumentazione";

        // Pratiche Certificazioni
        public const string PraticheCertificazioni = "api/PraticheCertificazioni";

        // Certificati
        public const string Certificati = "api/Certificati";

        // Registro Stato Civile
        public const string RegistriStatoCivile = "api/Registri/RegistriStatoCivile";
        /// <summary>
        /// Unlike the routes above, register routes put the action in a path segment under
        /// api/Registri rather than only in the HTTP method.
        /// </summary>
        public const string DeleteRegistro = "api/Registri/DeleteRegistro";
        public const string UpdateRegistroCertificati = "api/Registri/AggiornaRegistroCertificati";
        public const string ReadRegistro = "api/Registri/ReadRegistro";
        public const string InsertRegistro = "api/Registri/InsertRegistro";

        /// <summary>
        /// These routes have no leading slash. Under standard URI resolution, a base address keeps
        /// its own path in front of them, while a route starting with /api replaces that path from
        /// the host root.
        /// </summary>
        public const string MotiviEmissione = "api/MotiviEmissione";

        // Quartieri
        public const string Quartieri = "api/Quartieri";

        // Destinazioni d'Uso
        public const string DestinazioniUso = "api/DestinazioniUso";
        
        // Frazioni
        public const string Frazioni = "/api/Frazioni";
        
        // Responsabili d'Area
        public const string ResponsabiliArea = "/api/ResponsabiliArea";
        
        // Enti Esterni
        public const string EntiEsterni = "/api/EntiEsterni";

        /// <summary>
        /// The segment is plural, matching the navigation text rather than the singular navigation
        /// constant name.
        /// </summary>
        public const string NumeratoriProcedimenti = "/api/NumeratoriProcedimenti";

    }

}

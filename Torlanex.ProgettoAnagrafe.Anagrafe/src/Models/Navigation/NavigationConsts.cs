/*
 * Holds fixed Italian display texts, one per area of the registry application, from a welcome
 * heading to lists such as continents, municipalities, states and consulates. Each value is a
 * const, so it is copied into any compiled code that reads it, and changing a text means
 * rebuilding that code as well.
 */
namespace Torlanex.ProgettoAnagrafe.Anagrafe.Models.Navigation
{
    public static class NavigationConsts
    {
        // General
        public const string Home = "Benvenuto in Anagrafe";

        // Continenti
        public const string Continenti = "Continenti";

        // Comuni Italiani
        public const string ComuniItaliani = "Comuni Italiani";

        // Comuni Esteri
        public const string ComuniEsteri = "Comuni Esteri";

        // Regioni
        public const string Regioni = "Regioni";

        // Province
        public const string Province = "Province";

        // Stati
        public const string Stati = "Stati";

        // Territori Esteri
        public const string TerritoriEsteri = "Territori Esteri";

        // Consolati
        public const string Consolati = "Consolati";


        // Stati Civili
        public const string StatiCivili = "Stati Civili";

        // Professioni
        public const string Professioni = "Professioni";

        // Pensioni
        public const string Pensioni = "Pensioni";

        // Titoli di Studio
        public const string TitoliDiStudio = "Titoli di Studio";

        // Vaccinazioni
        public const string Vaccinazioni = "Vaccinazioni";

        // Relazioni di Parentela
        public const string RelazioniParentela = "Relazioni di Parentela";

        // Permessi di Soggiorno
        public const string PermessiDiSoggiorno = "Documentazione Permessi di Soggiorno";

        // Testi Pre definiti
        public const string TestiPredefiniti = "Testi Predefiniti - Dichiarazioni Sostitutive";
		
		// Diritti
        public const string Diritti = "Diritti";
		
		// Firme Stampa
        public const string FirmeStampa = "Firme";

        public const string Toponimi = "Toponimi";

        public const string Quartieri = "Quartieri";
		
        /// <summary>
        /// The value contains an apostrophe, so code that places it inside quoted markup or script
        /// strings must escape it.
        /// </summary>
        public const string DestinazioniUso = "Destinazioni d'Uso";
        
        /// <summary>
        /// Contains an accented non-ASCII letter, so anything that stores, renders or compares this
        /// text must handle Unicode.
        /// </summary>
        public const string Localita = "Località";
        
        public const string Circoscrizioni = "Circoscrizioni";

        public const string AreeCircolazione = "Aree Circolazione";
        
		public const string Frazioni = "Frazioni";
        
        public const string ResponsabiliArea = "Responsabili di Area";
        
        public const string EntiEsterni = "Enti Esterni";

        /// <summary>
        /// The constant name is singular but its text is plural; callers always receive the text
        /// exactly as written here.
        /// </summary>
        public const string NumeratoreProcedimenti = "Numeratori Procedimenti";
        public const string RicercaNuclei = "Ricerca Nuclei";
        /// <summary>
        /// Holds both an apostrophe and an accented letter, so it needs the same escaping and
        /// Unicode care as the entries above.
        /// </summary>
        public const string ArchivioCarteDIdentita = "Archivio Carte d'Identità";
        /// <summary>
        /// The text names a search action, "Ricerca Cittadini", even though the constant name ends
        /// in Page.
        /// </summary>
        public const string CittadiniPage = "Ricerca Cittadini";
    }

}

/*
 * Two static classes hold tab titles as string constants. CAConsts serves one edit page and
 * CEConsts another, and each constant's text is the title itself. Both classes define
 * ArchivioDocumentale, NucleoAttuale, Decesso and AIRE with identical text. CambiIndirizzo has
 * different text in each class, so a title must be taken from the class that matches its page.
 * Being const, every value is copied into calling code at compile time, so any assembly that uses
 * them must be rebuilt after a text change.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models
{

    /// <summary>
    /// The 'CAConsts' class.
    /// </summary>
    public static class CAConsts
    {
        //relative to tabs in main edit page
        public const string DatiNascita = "Dati Nascita";
        /// <summary>
        /// Identifier and text can differ, as with Note, Istruttorie and PerditeCittadinanza below,
        /// so search for a title by its text, not by its name.
        /// </summary>
        public const string NucleoAttuale = "Nucleo Attuale";
        public const string NucleoStorico = "Nucleo Storico";
        public const string StatoCivile = "Stato Civile";
        public const string AltriDatiConosciuti = "Altri Dati Conosciuti";
        public const string Contatti = "Contatti";
        public const string Documenti = "Documenti";
        public const string Istruttorie = "Istruttorie Amministrative";
        public const string Censimenti = "Censimenti";
        /// <summary>
        /// Holds "Note al Cittadino", the same text as Consts.NoteTab and Consts.NotealCittadino.
        /// </summary>
        public const string Note = "Note al Cittadino";
        public const string ArchivioDocumentale = "Archivio Documentale";
        public const string DocumentiAllegati = "Documenti Allegati al Cittadino";
        public const string DocumentiProdotti = "Documenti Prodotti";
        public const string Dematerializzazione = "Dematerializzazione del Cartaceo";
        public const string Email = "Email";
        public const string XMLSAIA = "XML SAIA";
        /// <summary>
        /// XMLANPR holds only "ANPR"; the combined ANPR and XML SAIA title is XMLSAIAANPR on the
        /// next line.
        /// </summary>
        public const string XMLANPR = "ANPR";
        public const string XMLSAIAANPR = "ANPR - XML SAIA";
        public const string NucleoInCorso = "Nucleo in Corso di Definizione";
        public const string Decesso = "Decesso";
        public const string APR4 = "APR4";
        public const string CambiIndirizzo = "Cambi d'Indirizzo";
        public const string AIRE = "AIRE";
        public const string PermessiSoggiorno = "Permessi di Soggiorno";
        public const string Leva = "Leva Militare";
        /// <summary>
        /// Named PerditeCittadinanza, but its text is "Storico Cittadinanza".
        /// </summary>
        public const string PerditeCittadinanza = "Storico Cittadinanza";
        public const string AltreCittadinanze = "Altre Cittadinanze";
        public const string VariazioniGenerali = "Variazione di Generalità";
        public const string Anomalie = "Anomalie del Cittadino";
    }

    /// <summary>
    /// The 'CEConsts' class.
    /// </summary>
    public static class CEConsts
    {
        //relative to tabs in main edit page
        public const string DatiElettorale = "Dati Elettorale";
        /// <summary>
        /// Apart from the shared titles noted above, these CEConsts values are specific to the
        /// electoral page.
        /// </summary>
        public const string CircoscrizioneECollegi = "Circoscrizione e Collegi Elettorali";
        public const string FascicoloElettronico = "Fascicolo Elettronico";
        public const string Penale = "Penale";
        public const string Revisioni = "Revisioni";
        public const string DatiNascitaSC = "Dati Nascita / Stato Civile";
        public const string ElettoraleStorico = "Elettorale Storico";
        public const string Albi = "Albi";
        /// <summary>
        /// Same text as CAConsts.ArchivioDocumentale and Consts.ArchivioDocumentaleTab, so these
        /// constants compare equal.
        /// </summary>
        public const string ArchivioDocumentale = "Archivio Documentale";
        public const string NucleoAttuale = "Nucleo Attuale";
        public const string EsperienzeSeggi = "Esperienze ai Seggi";
        public const string IstruttorieAmministrative = "Istruttorie Amministrative";
        public const string Decesso = "Decesso";
        public const string DatiRevisione = "Dati Revisione in Corso";
        public const string AIRE = "AIRE";
        /// <summary>
        /// Text is "Cambi Indirizzo", while CAConsts.CambiIndirizzo is "Cambi d'Indirizzo", so the
        /// two never compare equal.
        /// </summary>
        public const string CambiIndirizzo = "Cambi Indirizzo";
        public const string ImmigrazioneEmigrazione = "Immigrazione / Emigrazione";
    }
}

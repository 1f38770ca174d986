/*
 * Holds shared front-end constants: confirmation prompt texts, MIME types and one extension for
 * uploads, tab and section titles, and two storage key names. CittadinoComuniEnum lists five kinds
 * of municipality linked to a citizen, from birth and residence to original and transcribed acts.
 * AllAllowedFiles is built at compile time from the MIME constants, so editing one of those also
 * changes the combined list. Because these values are const, other assemblies embed their text and
 * must be rebuilt after an edit.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models
{
    /// <summary>
    /// The 'CittadinoComuniEnum'.
    /// </summary>
    public enum CittadinoComuniEnum
    {
        /// <summary>
        /// Implicit values run from 0 for Nascita to 4 for AttoTrascritto, so inserting a member
        /// shifts the number of every later one.
        /// </summary>
        Nascita,
        Residenza,
        AIRE,
        AttoOriginale,
        AttoTrascritto
    }
    /// <summary>
    /// The 'Consts' class.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Asks for confirmation before the selected print is duplicated by rereading current
        /// archive data. The next two prompts confirm inserting or deleting every municipality of
        /// the selected region.
        /// </summary>
        public const string PopUpText = "La seguente procedura duplica la Stampa selezionata producendo una nuova copia rileggendo i dati correnti in archivio. Proseguire?";
        public const string ConfermaPopUpText = "Confermi l'inserimento di tutti i comuni della regione selezionata?";
        public const string RimuoviPopUpText = "Confermi la cancellazione di tutti i comuni della regione selezionata?";
        /// <summary>
        /// Asks whether to proceed after the per-section scrutineer count has changed, warning that
        /// the sections' data will be updated.
        /// </summary>
        public const string ScrutatoriPopUpText = "Il Numero di Scrutatori per Sezione è stato variato. Proseguendo verranno riaggiornati i dati delle Sezioni: Proseguire?";

        public const string ImagePng = "image/png";
        public const string ImageGif = "image/gif";
        public const string ImageJpeg = "image/jpeg";
        public const string ImageJpg = "image/jpg";
        public const string ImageTiff = "image/tiff";
        public const string ImageBmp = "image/bmp";
        public const string ApplicationRtf = "application/rtf";
        public const string ApplicationPdf = "application/pdf";
        /// <summary>
        /// Holds two MIME types joined by a comma, so it is already a small list rather than a
        /// single type.
        /// </summary>
        public const string ApplicationXml = "text/xml,application/xml";
        public const string ApplicationDoc = "application/msword";
        public const string ApplicationDocx = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
        public const string TextPlain = "text/plain";
        /// <summary>
        /// P7M gives the pkcs7-mime type; the combined list below uses the .p7m extension instead.
        /// </summary>
        public const string P7M = "application/pkcs7-mime";
        /// <summary>
        /// Unlike its neighbours, this value is a file extension, not a MIME type.
        /// </summary>
        public const string Eml = ".eml";
        /// <summary>
        /// Constant interpolation requires every part to be a const string. The result joins the
        /// image, rtf, Word, plain text and pdf types with commas, then appends .p7m and .eml,
        /// starting "image/png,image/gif,...". ApplicationXml and P7M are not among its parts.
        /// </summary>
        public const string AllAllowedFiles = $"{ImagePng},{ImageGif},{ImageJpeg},{ImageJpg},{ImageTiff},{ImageBmp},{ApplicationRtf},{ApplicationDoc},{ApplicationDocx},{TextPlain},{ApplicationPdf},.p7m,{Eml}";

        /// <summary>
        /// These tab titles partly overlap CAConsts; for example DocumentiAllegatiTab lacks the "al
        /// Cittadino" ending of CAConsts.DocumentiAllegati.
        /// </summary>
        public const string DocumentiAllegatiTab = "Documenti Allegati";
        public const string ArchivioDocumentaleTab = "Archivio Documentale";
        public const string ArchivioDocumentaleScartatiTab = "Archivio Documentale Scartati";
        public const string RecapitiCittadinoTab = "Recapiti dichiarati dal Cittadino";
        public const string ANPRComunicazioniTab = "ANPR - Elenco Comunicazioni";
        public const string ANPRDatiRichiestaTab = "ANPR - Dati Richiesta Online";
        public const string DettagliTab = "Dettagli";
        public const string ArchivioEmailTab = "Archivio Email";
        public const string DatiRettificatiNewTab = "Nuovi Dati Rettificati";
        public const string DatiRettificatiOldTab = "Vecchi Dati Rettificati";
        public const string DatiAltroComuneTab = "Dati Altro Comune Richiedente";
        public const string PEInformaTab = "PEInforma";
        public const string NuovaCI = "Nuova Carta d'Identità";
        public const string VecchiaCI = "Vecchia Carta d'Identità";
        public const string VecchioCartellinoDigitale = "Vecchio Cartellino Digitale";
        public const string NoteTab = "Note al Cittadino";
        public const string PraticheTab = "Pratiche in Corso";

        /// <summary>
        /// This value repeats its identifier; UsernameStorageKey below instead stores its entry
        /// under the shorter "Username".
        /// </summary>
        public const string GridSettingsStorageKey = "GridSettingsStorageKey";
        public const string UsernameStorageKey = "Username";

        /// <summary>
        /// Accented letters appear in both the identifier and the text, which C# identifiers allow.
        /// </summary>
        public const string PaternitàMaternità = "Paternità - Maternità";
        public const string Nascita = "Nascita";
        /// <summary>
        /// The text ends with a space, so any exact string comparison against it must include that
        /// space.
        /// </summary>
        public const string CartaIdentità = "Carta Identità ";
        public const string AltreCittadinanze = "Altre Cittadinanze";
        public const string AltriDatiConosciuti = "Altri Dati Conosciuti";
        public const string Contatti = "Contatti";
        public const string AllegatialCittadino = "Allegati al Cittadino";
        public const string AltridatiANPR = "Altri dati ANPR";
        public const string NotealCittadino = "Note al Cittadino";
        public const string Matrimonio = "Matrimonio";
        public const string Vedovanza = "Vedovanza";
        public const string Divorzio = "Divorzio";
        public const string MCTC = "MCTC";
        public const string PermessoSoggiorno = "Permesso Soggiorno";
        public const string NoteEsistenti = "Note Esistenti";
    }
}

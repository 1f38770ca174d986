/*
 * Holds the relative URL paths of the web API as string constants, grouped by area such as civil
 * status, toponymy, electoral lists, registry citizens, documents and reports, for code that
 * builds HTTP requests. Many paths are built from a base constant through constant interpolation,
 * so the compiler joins them and an edit to a base path carries into every path derived from it.
 * Because the members are const, their values are copied into every assembly that references them
 * at compile time, so those assemblies must be rebuilt after any edit. Some values start with '/'
 * and some do not. Each keeps the form written here, and a derived value takes the form of its
 * base.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
	/// <summary>
	/// The class is static and has only constants, so it has no state and no initialisation order.
	/// References between constants resolve at compile time wherever each one is declared, as long
	/// as they do not refer to each other in a loop.
	/// </summary>
	public static class CommonEndpoints
	{
		/// <summary>
		/// A $ prefix with no placeholders leaves the literal unchanged, so the value is simply
		/// "/api/Base/Postazione". The same holds for every other $-string here without braces.
		/// </summary>
		public const string Postazione = $"/api/Base/Postazione";
		/// <summary>
		/// Both digital-signature paths write out the "/api/FirmaDigitale" prefix themselves, with
		/// no shared base constant. Moving that controller means editing both lines.
		/// </summary>
		public const string FirmaDigitalmente = $"/api/FirmaDigitale/DigitallySign";
		public const string IFrameSRC = "/api/FirmaDigitale/IframeSrc";

		public const string Ufficiali = $"/api/Ufficiali";
		public const string Uffici = $"/api/Uffici";
		public const string Riti = $"/api/RitiMatrimonio";
		public const string Luoghi = $"/api/LuoghiEvento";
		public const string CauseMorte = $"/api/CauseMorte";
		public const string ArchivioTesti = $"/api/ArchivioTesti";
		public const string StatiCivili = $"/api/StatiCivili";
		/// <summary>
		/// Derived from StatiCivili, this becomes "/api/StatiCivili/ReadANPR".
		/// </summary>
		public const string StatiCiviliANPR = $"{StatiCivili}/ReadANPR";
		public const string SimpleStati = $"/api/Stati/Simple";
		public const string Stati = $"/api/Stati";
		/// <summary>
		/// Becomes "/api/Stati/Cittadinanza".
		/// </summary>
		public const string Cittadinanza = $"{Stati}/Cittadinanza";
		/// <summary>
		/// Builds on Stati and repeats "/Cittadinanza" as literal text instead of using the
		/// Cittadinanza constant. A change to Stati reaches it, but a change to Cittadinanza alone
		/// does not.
		/// </summary>
		public const string CittadinanzaDescription = $"{Stati}/Cittadinanza/Description";
		/// <summary>
		/// Has no leading slash, so the derived StatoCivileProcedimentiDescription on the next line
		/// becomes "api/StatoCivileProcedimenti/Description", also without one.
		/// </summary>
		public const string StatoCivileProcedimenti = "api/StatoCivileProcedimenti";
		public const string StatoCivileProcedimentiDescription = $"{StatoCivileProcedimenti}/Description";
		public const string Firme = "api/Firme";
		public const string PraticheCertificazioni = $"api/PraticheCertificazioni";
		public const string DirittiSimple = $"api/Diritti/Simple";
		public const string MotivoEmissioneSimple = $"api/MotiviEmissione/Simple";
		public const string EnteEsternoSimple = $"api/EntiEsterni/Simple";
		public const string Report = "api/Report";
		public const string Vincoli = $"api/Vincoli";
		public const string ProcedimentiAmministrativi = $"api/Procedimenti";
		public const string Certificati = $"api/Certificati";

		// Stato Estero
		public const string TerritoriEsteri = $"api/TerritoriEsteri";

		public const string Continenti = $"api/Continenti";
		public const string Rubriche = $"api/Rubriche";

		public const string Regioni = $"api/Regioni";
		public const string Province = $"api/Province";

		// Stato Civile
		public const string StatoCivileParametri = $"/api/Parametri";

		// Toponomastica
		public const string Toponimi = $"/api/Toponimi";
		public const string Quartieri = $"api/Quartieri";

		public const string DestinazioniUso = $"api/DestinazioniUso";

		public const string Localita = $"/api/Localita";
		public const string Circoscrizioni = $"/api/Circoscrizioni";
		public const string Frazioni = $"/api/Frazioni";
		public const string AreeCircolazioni = $"/api/AreeCircolazioni";
		/// <summary>
		/// Civico and DettaglioCivico derive from AreeCircolazioni, giving
		/// "/api/AreeCircolazioni/Civici" and "/api/AreeCircolazioni/Civico". The two interno paths
		/// below write the same prefix as literal text, so they do not follow an edit to
		/// AreeCircolazioni.
		/// </summary>
		public const string Civico = $"{AreeCircolazioni}/Civici";
		public const string DettaglioCivico = $"{AreeCircolazioni}/Civico";
		public const string CivicoInterno = $"/api/AreeCircolazioni/CiviciInterni";
		public const string DettaglioCivicoInterno = $"/api/AreeCircolazioni/CivicoInterno";
		// Elettorale
		public const string RelazioniParentela = $"/api/RelazioniParentela";
		// Albi
		public const string AlbiMotivi = $"/api/AlbiMotivi";

		public const string StatusTessere = "api/StatusTessere";
		public const string MotiviCancellazione = $"api/MotiviCancellazione";
		public const string Elezioni = $"api/Elezioni";

		public const string Elettorali = "api/Elettorali";
		public const string MotiviIscrizioni = $"api/MotiviIscrizione";
		public const string LottiTessere = $"api/ElettoraliTessere/LottiCarico";
		public const string LottiTessereList = $"api/ElettoraliTessere/Lotti";
		/// <summary>
		/// Holds "api/Elettorali", the same text as Elettorali, but typed separately. Changing
		/// Elettorali leaves this value as it is.
		/// </summary>
		public const string RevisioniElettorali = $"api/Elettorali";
		public const string RevisioneAlbi = $"api/Albi";
		public const string ResponsabiliArea = $"api/ResponsabiliArea";
		public const string PianoSezioni = $"api/PianoSezioni";
		public const string AnagraficaSezioni = $"api/AnagraficaSezioni";
		public const string ListeMotivi = $"api/ElettoraliListeMotivi";
		public const string Commissione = $"api/Commissione";
		public const string Documenti = $"api/Documenti";
		/// <summary>
		/// Its text equals Documenti followed by "/DeleteImage", but it is a literal and not
		/// derived from Documenti.
		/// </summary>
		public const string DeleteDocumenti = $"api/Documenti/DeleteImage";

		/// <summary>
		/// Every path from here through ElezioniStraordinariaStato derives from Elettorali. For
		/// example, this one becomes "api/Elettorali/RevisioneInCorsoByCittadino", so renaming the
		/// Elettorali route moves all of them at once.
		/// </summary>
		public const string ElettoraleRevisioneInCorso = $"{Elettorali}/RevisioneInCorsoByCittadino";
		/// <summary>
		/// Resolves to "api/Elettorali/GetRevisioneStraordinariaInCorsoByElezione". This is a
		/// different string from RevisioneStraordinariaInCorsoByElezione further down, which has no
		/// "Get" in its last segment.
		/// </summary>
		public const string ElettoraleRevisioneInCorsoByElezione = $"{Elettorali}/GetRevisioneStraordinariaInCorsoByElezione";
		public const string ElettoraleRevisioneInCorsoByTipo = $"{Elettorali}/RevisioneInCorso";
		/// <summary>
		/// Interpolates Elettorali alone, so it is exactly "api/Elettorali".
		/// </summary>
		public const string Elettorale = $"{Elettorali}";
		public const string ElettoraleByCittadino = $"{Elettorali}/ByCittadino";
		public const string ElettoraleDettaglio = $"{Elettorali}/Dettaglio";
		public const string ElettoraleDettaglioRettificaGen = $"{Elettorali}/DettaglioRettificaGeneralita";
		public const string ElettoraleModelli3DByCittadino = $"{Elettorali}/Modelli3DByIDCittadino";
		public const string ElettoraleModelli3DByFascicolo = $"{Elettorali}/Modelli3DByIDFascicolo";
		public const string ElettoraleModelli3DSuFascicolo = $"{Elettorali}/Modelli3dSuFascicolo";
		public const string ElettoraleInsertModelli3dByFile = $"{Elettorali}/InsertModelli3dByFile";
		public const string ElettoraleModelli3DDelete = $"{Elettorali}/DeleteModelli3d";
		public const string ElettoraleFascicoliByCittadino = $"{Elettorali}/FascicoliByIDCittadino";
		public const string ElettoraleFascicoloConVerifica = $"{Elettorali}/FascicoliConVerificaFormazione";
		public const string ElettoraleFascicoloIdRevisione = $"{Elettorali}/FascicoliByIDRevisioneFormazione";
		public const string ElettoraleStoricoByCittadino = $"{Elettorali}/ElettoraleStoricoByCittadino";
		public const string ElettoraleSemestraleStato = $"{Elettorali}/SemestraleStato";
		public const string ElettoraleDinamicaStatoListaNormale = $"{Elettorali}/DinamicaStatoListaNormale";
		public const string ElettoraleDinamicaStatoListaAggiunta = $"{Elettorali}/DinamicaStatoListaAggiunta";
		public const string ElettoraleIDRevisioneByIDRaggruppamento = $"{Elettorali}/IDRevisioneByIDRaggruppamento";
		public const string ElettoraleEsisteVerbale = $"{Elettorali}/EsisteVerbale";
		public const string RevisioneStraordinariaInCorsoByElezione =$"{Elettorali}/RevisioneStraordinariaInCorsoByElezione";
		public const string RevisioneEffettuataByElezione =$"{Elettorali}/RevisioneEffettuataByElezione";
		public const string ElezioniStraordinariaStato =$"{Elettorali}/StraordinariaStato";
		// Elezioni
		public const string GetScrutatori = $"{Elezioni}/GetScrutatori";
		/// <summary>
		/// The paths in this group hang off Elezioni. For example, DeleteScrutatori is
		/// "api/Elezioni/DeleteScrutatori" and SetEstrazione is "api/Elezioni/SetEstrazione".
		/// </summary>
		public const string DeleteScrutatori = $"{Elezioni}/DeleteScrutatori";
		public const string EstrazioneGetDataSet = $"{Elezioni}/Estrazione";
		public const string GetElezioniSezioniDataSet = $"{Elezioni}/Sezioni";
		public const string GetScrutatoriPresidente = $"{Elezioni}/ScrutatoriPresidente";
		public const string SetScrutatoriPresidente = $"{Elezioni}/SetScrutatoriPresidente";
		public const string SetScrutatoriSegretario = $"{Elezioni}/SetScrutatoriSegretario";
		public const string GetScrutatoriSegretario = $"{Elezioni}/ScrutatoriSegretario";
		/// <summary>
		/// Resolves to "api/Elezioni/Sezioni", the same string as GetElezioniSezioniDataSet above.
		/// The two constants differ only in name.
		/// </summary>
		public const string UpdateSezioni = $"{Elezioni}/Sezioni";
		public const string ScrutatoriSetDataset = $"{Elezioni}/SetScrutatori";
		public const string ScrutatoriInsertPersonaleAiSeggi = $"{Elezioni}/ScrutatoriInsertPersonaleAiSeggi";
		public const string ScrutatoriNotifica = $"{Elezioni}/ScrutatoriNotifica";
		public const string GetScrutatoriAttivi = $"{Elezioni}/GetScrutatoriAttivi";
		public const string GetScrutatoriTotali = $"{Elezioni}/GetScrutatoriTotali";
		public const string SetEstrazione = $"{Elezioni}/SetEstrazione";
		/// <summary>
		/// A literal under "/api/Esportazioni" with a leading slash. It does not derive from
		/// Elezioni, even though it sits in that group.
		/// </summary>
		public const string ExportInfoFiltered = "/api/Esportazioni/ExportInfoFiltered";
		// Albi
		public const string ElettoraleAlbiCommon = $"{RevisioneAlbi}";
		/// <summary>
		/// Derives from Elettorali, not from RevisioneAlbi. Its value,
		/// "api/Elettorali/ElettoraleStoricoByCittadino", is the same string as
		/// ElettoraleStoricoByCittadino.
		/// </summary>
		public const string ElettoraleAlbi = $"{Elettorali}/ElettoraleStoricoByCittadino";
		/// <summary>
		/// The remaining Albi paths sit under "api/Albi". For example, this one is
		/// "api/Albi/ByCittadino" and the last one is "api/Albi/PreEstrazionePulisci".
		/// </summary>
		public const string ElettoraleAlbiByCittadino = $"{RevisioneAlbi}/ByCittadino";
		public const string ElettoraleAlbiEsperienzaSeggi = $"{RevisioneAlbi}/EsperienzaAiSeggi";
		public const string ElettoraleAlbiRevisioneInCorso = $"{RevisioneAlbi}/RevisioneInCorso";
		public const string ElettoraleAlbiPreEstrazionePulisci = $"{RevisioneAlbi}/PreEstrazionePulisci";

		// Ele PENALE
		public const string ElettoralePenaleGetDataSetByCittadino = $"api/ElettoraliCittadinoPenale/ByCittadino";
		/// <summary>
		/// This base is declared after ElettoralePenaleGetDataSetByCittadino, which writes the same
		/// prefix as literal text. Changing this constant does not move that path.
		/// </summary>
		public const string ElettoralePenale = $"api/ElettoraliCittadinoPenale";
		// Ele TESSERE
		public const string TessereByCittadino = $"api/ElettoraliTessere/ByCittadino";
		/// <summary>
		/// The print paths write "api/ElettoraliTessere/..." as literal text and are not built from
		/// the Tessere constant declared further down.
		/// </summary>
		public const string ElettoraleStampaTessere = "api/ElettoraliTessere/StampaTessere";
		public const string ElettoraleStampaEtichette = "api/ElettoraliTessere/StampaEtichette";
		public const string ElettoraleStampaTessereSchema = "api/ElettoraliTessere/StampaTessereSchema";
		public const string ElettoraleStampaEtichetteSchema = "api/ElettoraliTessere/StampaEtichetteSchema";
		public const string TesseraValidaCittadino = $"api/ElettoraliTessere/TesseraValidaCittadino";
		public const string ElettoraleVerbali = $"api/ElettoraleVerbali";
		public const string AssociaElezione = $"api/ElettoraleVerbali/AssociaElezione";
		public const string LastVerbale = $"api/ElettoraleVerbali/Last";
		/// <summary>
		/// Derived from ElettoraleVerbali, this becomes "api/ElettoraleVerbali/Commissione".
		/// AssociaElezione and LastVerbale above spell that prefix out instead.
		/// </summary>
		public const string ReadCommissione = $"{ElettoraleVerbali}/Commissione";
		public const string VerbaliGeneraCommissione = $"{ElettoraleVerbali}/GeneraCommissione";
		
		/// <summary>
		/// Same value as AnagraficaSezioni, "api/AnagraficaSezioni", declared as a separate
		/// literal.
		/// </summary>
		public const string AnagraficaSezione = $"api/AnagraficaSezioni";
		/// <summary>
		/// Becomes "api/StatusTessere/Description".
		/// </summary>
		public const string StatusTessereDescription = $"{StatusTessere}/Description";
		/// <summary>
		/// Same value as ElettoraleStampaTessere, "api/ElettoraliTessere/StampaTessere".
		/// </summary>
		public const string ManutenzioneTessere = $"api/ElettoraliTessere/StampaTessere";
		public const string UpdateTessere = $"api/ElettoraliTessere/UpdateTessere";
		public const string Tessere = "api/ElettoraliTessere";

		public const string MotiviCancellazioneDescription = $"{MotiviCancellazione}/Description";
		public const string MotiviIscrizioneDescription = $"{MotiviIscrizioni}/Description";
		/// <summary>
		/// A literal without a leading slash, while AlbiMotivi is "/api/AlbiMotivi". Building this
		/// path from AlbiMotivi would produce a different string.
		/// </summary>
		public const string MotiviAlbiDescription = $"api/AlbiMotivi/Description";

		// Anagrafe Stato Civile
		public const string CittadiniStatoCivile = $"/api/CittadiniStatoCivile";
		/// <summary>
		/// Becomes "/api/CittadiniStatoCivile/Ricerca". The two simple-search paths below are
		/// literals without a leading slash and do not follow CittadiniStatoCivile.
		/// </summary>
		public const string GetCittadiniList = $"{CittadiniStatoCivile}/Ricerca";
		public const string CittadiniStatoCivileAllineamento = $"{CittadiniStatoCivile}/Allineamento";
		public const string CittadiniStatoCivileSimple= $"api/CittadiniStatoCivile/RicercaSimple";
		public const string CittadiniStatoCivileSimpleById = $"api/CittadiniStatoCivile/RicercaDescription";
		public const string CittadiniStatoCivileANSCRicercaIntestatarioIDAnsc = $"{CittadiniStatoCivile}/ANSCRicercaIntestatarioIDAnsc";
		public const string ANSCRicercaIntestatarioDatiAnag = $"{CittadiniStatoCivile}/ANSCRicercaIntestatarioDatiAnag";
		public const string ANSCRicercaIntestatarioCF = $"{CittadiniStatoCivile}/ANSCRicercaIntestatarioCF";
		public const string ANSCRicercaIntestatarioIDAnpr = $"{CittadiniStatoCivile}/ANSCRicercaIntestatarioIDAnpr";
		/// <summary>
		/// Written without a leading slash. NumeratoreProcedimenti at the end of the class holds
		/// the same controller path with one.
		/// </summary>
		public const string GetNumeroIstruttoria = "api/NumeratoriProcedimenti/NumeroDisponibile";
		public const string Comuni = $"/api/Comuni";
		public const string ComuniDescription = $"{Comuni}/Description";
		public const string ComuniByRegione = $"{Comuni}/ByRegione";
		/// <summary>
		/// ElettoriDataSet and Elettori hold the same "api/Elettori". The ByVerbale and ByTessera
		/// paths derive from the first, and StatusCittadino from the second, so moving the route
		/// means changing both.
		/// </summary>
		public const string ElettoriDataSet = "api/Elettori";
		public const string Elettori = "api/Elettori";
		public const string ElettoriDataSetByVerbale = $"{ElettoriDataSet}/ByVerbale" ;
		public const string ElettoriDataSetByTessera = $"{ElettoriDataSet}/ByTessera" ;
		public const string ElettoriStatus = $"{Elettori}/StatusCittadino";
		public const string CittadinoAnagrafe= $"/api/CittadiniAnagrafe";
		public const string RicercaCittadinoAnagrafe= $"{CittadinoAnagrafe}/RicercaCittadino";
		public const string CittadinoAnagrafeSimpleList = $"{CittadinoAnagrafe}/Simple";
		public const string CittadinoAnagrafeSimpleListFiltrata = $"{CittadinoAnagrafe}/FiltroSimple";
		/// <summary>
		/// Ends with a slash, giving "/api/CittadiniAnagrafe/Status/". Descrizione on the next line
		/// ends the same way.
		/// </summary>
		public const string CittadinoAnagrafeStatus =  $"{CittadinoAnagrafe}/Status/";
		public const string CittadinoAnagrafeDescrizione =  $"{CittadinoAnagrafe}/Descrizione/";
		public const string CittadinoAnagrafeStatoCivileUltimo = $"{CittadinoAnagrafe}/UltimoConosciuto";
		public const string CittadinoAnagrafeStatoCivileAttuale = $"{CittadinoAnagrafe}/StatoCivileAttuale";
		public const string CittadinoAnagrafeEstraiDatiRaccordoANPR = $"{CittadinoAnagrafe}/EstraiDatiRaccordoANPR";
		public const string CittadinoAnagrafeRaccordoANPR = $"{CittadinoAnagrafe}/RaccordoANPR";
		public const string CittadinoAnagrafeCercaCF = $"{CittadinoAnagrafe}/CercaCodiceFiscale";
		public const string CittadinoAnagrafeCercaScheda = $"{CittadinoAnagrafe}/RicercaScheda";
		public const string CittadinoAnagrafeUltimaCI = $"{CittadinoAnagrafe}/LastCartaIdentita";
		public const string MascheraCittadinoAnagrafe = $"{CittadinoAnagrafe}/MascheraCittadinoAnagrafe";
		public const string CittadinoAnagrafeDatiNonResidenti = $"{CittadinoAnagrafe}/NonResidenti";
		public const string CittadinoAnagrafeDatiNonResidentiUpdate = $"{CittadinoAnagrafe}/DatiNonResidenti";
		/// <summary>
		/// Becomes "/api/CittadiniAnagrafe/CodiceFiscale".
		/// </summary>
		public const string GeneraCodiceFiscale = $"{CittadinoAnagrafe}/CodiceFiscale";
		/// <summary>
		/// Resolves to "/api/CittadiniAnagrafe/Note", the same string as NoteCittadino further
		/// down.
		/// </summary>
		public const string GetNoteCittadinoAnagrafe = $"{CittadinoAnagrafe}/Note";
		public const string GetCAAPR4 = $"{CittadinoAnagrafe}/APR4";
		public const string CittadinoMatrimonioDataSet = $"{CittadinoAnagrafe}/MatrimonioDataSet";
		public const string CittadinoMatrimonioLast = $"{CittadinoAnagrafe}/MatrimonioLast";
		public const string CittadinoVedovanzaDataSet = $"{CittadinoAnagrafe}/VedovanzaDataSet";
		public const string CittadinoDivorziDataSet = $"{CittadinoAnagrafe}/DivorziDataSet";
		public const string CittadinoConvivenzeDiFattoDataSet = $"{CittadinoAnagrafe}/ConvivenzeDiFatto";

		/// <summary>
		/// This block writes "/api/CittadiniAnagrafe" as literal text. It matches CittadinoAnagrafe
		/// today but does not follow an edit to that constant.
		/// </summary>
		public const string CittadinoAcquistiPerditeCittadinanza = $"/api/CittadiniAnagrafe/AcquistiPerditeCittadinanze";
		public const string CittadinoAltreCittadinanze = $"/api/CittadiniAnagrafe/AltreCittadinanze";
		public const string CittadinoVariazioneGender = $"/api/CittadiniAnagrafe/VariazioneSessoByCittadino";
		public const string CittadinoVariazioneAnagrafica = $"/api/CittadiniAnagrafe/VariazioneCognomeNomeByCittadino";
		public const string CittadinoDecesso = $"/api/CittadiniAnagrafe/GetDecesso";
		public const string CittadinoRiepilogoStatoCivile = $"/api/CittadiniAnagrafe/StatoCivileRiepilogo";
		public const string CittadinoDatiDivorzio = $"/api/CittadiniAnagrafe/GetDivorzio";
		public const string CittadinoMatrimonio = $"/api/CittadiniAnagrafe/Matrimonio";
		public const string CittadinoVedovanza = $"/api/CittadiniAnagrafe/Vedovanza";
		public const string CittadinoPensioni = $"/api/CittadiniAnagrafe/Pensioni";
		public const string CittadinoContatti = $"/api/CittadiniAnagrafe/Contatti";
		public const string CittadinoAggiornaContatti = $"/api/CittadiniAnagrafe/UpdateContatti";
		public const string CittadinoCensimenti = $"/api/CittadiniAnagrafe/Censimenti";
		public const string CittadinoCartellini = $"/api/CittadiniAnagrafe/CartelliniByIdCittadino";
		public const string CittadinoMCTC = $"/api/CittadiniAnagrafe/MCTC";
		public const string ComunicazioniSIATEL = $"/api/ComunicazioniSIATEL";
		public const string CensimentiSezioneAppartenenzaByACD = $"/api/Censimenti/SezioneAppartenenzaByACD";
		public const string PermessiSoggiornoCittadino = "/api/CittadiniPermessiSoggiorno";
		public const string PermessiSoggiorno = "/api/PermessiSoggiornoDocumentazione";
		/// <summary>
		/// Derives from PermessiSoggiorno, giving "/api/PermessiSoggiornoDocumentazione/Simple".
		/// PermessiSoggiornoCittadino is a separate base.
		/// </summary>
		public const string PermessiSoggiornoSimpleList = $"{PermessiSoggiorno}/Simple";
		public const string PermessiSoggiornoDescription = $"{PermessiSoggiorno}/Description";
		public const string PermessiSoggiornoTipoDocumentazione = $"{PermessiSoggiorno}/TipoDocumentazione";
		public const string PermessiSoggiornoStatus = $"{PermessiSoggiorno}/Status";

		public const string CittadinoAnnotazioni = $"/api/CittadiniAnnotazioni"; 
		public const string LevaMilitare = $"/api/LevaMilitare"; 
		public const string LevaMilitareRevisioneStato = $"/api/LevaMilitare/RevisioneStato"; 

		public const string CarteIdentitaScadenzaStandardizzata = $"/api/CittadiniAnagrafe/CarteIdentitaScadenzaStandardizzata";
		public const string CartaIdentitaCapelli = $"{CittadinoAnagrafe}/CarteIdentitaCapelli";
		public const string CartaIdentitaOcchi = $"{CittadinoAnagrafe}/CarteIdentitaOcchi";
		/// <summary>
		/// The identifier contains an accented letter, which C# allows. Callers must reference the
		/// name exactly as declared.
		/// </summary>
		public const string LastCartaIdentitàCodice = $"/api/CittadiniAnagrafe/LastCodiceCartaIdentita";
		public const string GetCartaIdentita = $"{CittadinoAnagrafe}/CartaIdentita";
		public const string RinnovaCartaIdentita = $"{CittadinoAnagrafe}/CarteIdentitaRinnova";
		public const string GetNoteCartaIdentitaBloccata = $"{CittadinoAnagrafe}/NoteCartaIdentitaBloccata";
		public const string GetNoteCartaIdentitaNonEspatrio = $"{CittadinoAnagrafe}/NoteCartaIdentitaNonEspatrio";
		public const string InsertCartaIdentita = $"{CittadinoAnagrafe}/InsertCartaIdentita";
		public const string InsertCartaIdentitaConRevoca = $"{CittadinoAnagrafe}/InsertCartaIdentitaConRevoca";
		public const string CartaIdentitaSetStato = $"{CittadinoAnagrafe}/CarteIdentitaSetStato";
		public const string InsertCI = $"{CittadinoAnagrafe}/InsertCI";
		public const string CittadinoCarteIdentita = $"{CittadinoAnagrafe}/CarteIdentita";
		/// <summary>
		/// Resolves to "/api/CittadiniAnagrafe/GetCarteIdentita", which is distinct from
		/// CittadinoCarteIdentita, "/api/CittadiniAnagrafe/CarteIdentita".
		/// </summary>
		public const string CartaIdentita = $"/api/CittadiniAnagrafe/GetCarteIdentita";

		public const string Professioni = "api/Professioni";
		/// <summary>
		/// The description path drops "/Simple", giving "api/Professioni/Description". The same
		/// pattern applies to TitoliStudio below.
		/// </summary>
		public const string ProfessioniSimple = $"{Professioni}/Simple";
		public const string ProfessioniSimpleDescription = $"{Professioni}/Description";
		public const string TitoliStudio = "api/TitoliStudio";
		public const string TitoliStudioSimple = $"{TitoliStudio}/Simple";
		public const string TitoliStudioSimpleDescription = $"{TitoliStudio}/Description";
		public const string InsertNoteCittadino = $"{CittadinoAnagrafe}/InsertNote";
		public const string UpdateNoteCittadino = $"{CittadinoAnagrafe}/UpdateNote";
		public const string NoteCittadino= $"{CittadinoAnagrafe}/Note";
		public const string ReadNota = $"{CittadinoAnagrafe}/ReadNote";
		public const string NoteCertificazioneBloccata = $"{CittadinoAnagrafe}/NoteCertificazioneBloccata";
		public const string AnagrafeStatoAttoByID= $"/api/AttiAnagrafe/StatoAtto";

		// NUCLEI FAMILIARI
		public const string NucleiIndirizzoUltimo = "/api/Nuclei/IndirizzoUltimo";
		public const string NucleiIdNucleoByComponente = "/api/Nuclei/ReadNucleoComponente";
		public const string NucleiComposizioneAllaData = "/api/Nuclei/ComposizioneNucleoAllaData";
		public const string NucleiIndirizzoStorico = "/api/Nuclei/IndirizzoStorico";
		public const string NucleiMovimentazioneAIRE = "/api/Nuclei/MovimentazioneNucleoAIRE";
		public const string NucleiMovimentazioneAIREDettaglio = "/api/Nuclei/MovimentazioneNucleoAIREDettaglio";
		public const string NucleiNoPratiche = "/api/Nuclei/ComposizioneNucleoNoPratiche";
		public const string NucleoAttuale = "/api/Nuclei/ComposizioneNucleoAttuale";
		public const string NucleiIndirizzoAttuale = "/api/Nuclei/IndirizzoAttuale";
		public const string NucleiConvivenza = "/api/Nuclei/Convivenza";
		public const string NucleiMovimentazioneNucleo = "/api/Nuclei/MovimentazioneNucleo";
		public const string NucleoIdByComponente = "/api/Nuclei/NucleoUltimo";
		/// <summary>
		/// Uses Nuclei, which is declared on the next line; declaration order does not matter for
		/// constants. The value is "api/Nuclei/Ricerca", without the leading slash that the literal
		/// Nuclei paths above carry.
		/// </summary>
		public const string NucleoRicerca = $"{Nuclei}/Ricerca";
		public const string Nuclei = "api/Nuclei";
		/// <summary>
		/// Becomes "/api/AreeCircolazioni/ComponiDescrizione". The next two paths take their last
		/// segment exactly as written here.
		/// </summary>
		public const string AreaCircolazioneComponiDescrizione = $"{AreeCircolazioni}/ComponiDescrizione";
		public const string AreaCircComponiDescrizioneDopoToponomastica = $"{AreeCircolazioni}/ComoponiDescrizioneDopoToponomastica";
		public const string AreaCircComponiDescrizioneEx = $"{AreeCircolazioni}/ComoponiDescrizioneAreaCircolazioneEx";

		public const string TipiAllegati = $"/api/TipiAllegati";
		/// <summary>
		/// A literal equal to Allegati followed by "/Read", not built from it. AllegatiByArray
		/// below is derived, giving "api/Allegati/AllegatoByArray".
		/// </summary>
		public const string ReadAllegato = "api/Allegati/Read";
		public const string Allegati = "api/Allegati";
		public const string AllegatiByArray = $"{Allegati}/AllegatoByArray";
		public const string GetFileAllegato = $"{Allegati}/File";
		public const string GetAllegatoTipoFile = $"{Allegati}/TipoFile";
		public const string Consolati = $"/api/Consolati";
		public const string ConsolatiDescription = $"{Consolati}/Description";
		/// <summary>
		/// Three distinct routes: "/api/Consolati/Simple/Estero", "/api/Consolati/Simple" and
		/// "/api/Consolati/SimpleList".
		/// </summary>
		public const string ConsolatiSimpleByEstero = $"{Consolati}/Simple/Estero";
		public const string ConsolatiSimpleListById = $"{Consolati}/Simple";
		public const string ConsolatiSimpleList = $"{Consolati}/SimpleList";
		/// <summary>
		/// Adds a leading slash to ListeMotivi, giving "/api/ElettoraliListeMotivi/Last".
		/// </summary>
		public const string ElettoraliListeMotiviLast = $"/{ListeMotivi}/Last";
		public const string ElettoraliListeSezionali = $"/api/ElettoraleListeSezionali";
		public const string ElettoraliListeGenerali = $"/api/ElettoraliListeGenerali";

		public const string Ente = $"/api/Ente";
		public const string EntiEsterni = $"/api/EntiEsterni";
		public const string EntiEsterniDescription = $"{EntiEsterni}/Description";
		public const string EntiEsterniSimpleList = $"{EntiEsterni}/Simple";

		/// <summary>
		/// The AttiStatoCivile paths are literals. The AttiStatoCivile base constant declared among
		/// them is not used to build any of them.
		/// </summary>
		public const string AttoSimple = $"api/AttiStatoCivile/SimpleDescription";
		public const string RicercaAtti = $"api/AttiStatoCivile/RicercaAtti";
		public const string SoggettiAtto = $"api/AttiStatoCivile/Soggetti";
		public const string SoggettoByIdAtto = $"api/AttiStatoCivile/Cittadino";
		public const string RettificaAttoCittadino = $"api/AttiStatoCivile/RettificaCittadinoAtto";
		public const string RettificaAttoCittadinoInsert = $"api/AttiStatoCivile/RettificaCittadinoAttoInsert";
		public const string ProcedimentoInCorsoGet= $"api/AttiStatoCivile/ProcedimentoInCorsoV2";
		public const string SetStampatoAtto = $"api/AttiStatoCivile/Stampato";
		public const string AttiStatoCivile = $"api/AttiStatoCivile";
		public const string AttoAnteprimaGetLayoutId = $"api/AttiStatoCivile/LayoutGetID";
		public const string AttoAnteprimaReadLayout = $"api/AttiStatoCivile/LayoutRead";
		public const string AttoAnteprimaReadLayoutXML = $"api/AttiStatoCivile/LayoutReadXML";
		public const string AttoDettaglioAtto = $"api/AttiStatoCivile/DettaglioAtto";
		public const string RicercaAttiANSC = $"api/AttiStatoCivile/RicercaAttiANSC";
		public const string AnteprimaAttoANSC = "api/AttiStatoCivile/AnteprimaAttoANSC";
		public const string AnnotazioniAttiANSC = $"api/AttiStatoCivile/AnnotazioneByIDAttoANSC";

		/// <summary>
		/// Same value as ArchivioDocumentaleReadImage, "api/Documenti/ReadImage".
		/// </summary>
		public const string DocumentoReadImage = $"api/Documenti/ReadImage";
		public const string ArchivioDocumentale = $"api/Documenti/ArchivioDocumentale"; 
		public const string ArchivioDocumentaleRigenera = $"api/Documenti/ArchivioDocumentale/Rigenera"; 
		public const string ArchivioDocumentaleReadImage= $"api/Documenti/ReadImage"; 
		public const string ReportByIdTipi= $"api/Documenti/ReportsByIdTipi"; 
		public const string ReportByIdTipo= $"api/Documenti/ReportsByIdTipo"; 
		public const string DocumentiByCittadino = $"api/Documenti/byCittadino";
		/// <summary>
		/// Derived from Documenti, this becomes "api/Documenti/GetOptions".
		/// </summary>
		public const string DocumentiGetOptions = $"{Documenti}/GetOptions";
		public const string ReportDSByPraticaCertificazione = $"{Documenti}/ReportDSByPraticaCertificazione";
		public const string RicercaDocumenti = $"api/AttiStatoCivile/RicercaDocumenti";
		public const string ProcedimentiSimple= $"/api/Procedimenti/Simple";

		public const string ResponsabiliAttivi = $"/api/Procedimenti/ResponsabiliAttivi";
		public const string UfficialiAttivi = $"/api/Procedimenti/UfficialiStatoCivileAttivi";
		/// <summary>
		/// Its value, "/api/Procedimenti", differs from ProcedimentiAmministrativi,
		/// "api/Procedimenti", only by the leading slash. Compared as strings, the two are not
		/// equal.
		/// </summary>
		public const string TabelleProcedimenti= $"/api/Procedimenti";
		public const string SchemaResponsabili = $"/api/Procedimenti/SchemaResponsabili";
		public const string ProcedimentiGestionePreliminare = $"/api/Procedimenti/GestionePreliminare";
		public const string ProcedimentiGetFasi = $"/api/Procedimenti/Fasi";
		public const string GetReportCertificazione = $"{PraticheCertificazioni}/ReportCertificazione";
		/// <summary>
		/// Copies PraticheCertificazioni, giving "api/PraticheCertificazioni".
		/// </summary>
		public const string GetPraticheCertificazioni = $"{PraticheCertificazioni}";
		public const string GetPraticheCertificazioniDescription = $"{PraticheCertificazioni}/Description";
		public const string Istruttorie = $"/api/IstruttorieAmministrative";
		/// <summary>
		/// Derived from Istruttorie, this becomes
		/// "/api/IstruttorieAmministrative/IstruttorieAmministrative".
		/// </summary>
		public const string IstruttorieAmminsitrative = $"{Istruttorie}/IstruttorieAmministrative";
		public const string IstruttorieAmminsitrativeById = $"{Istruttorie}/Read";
		public const string IstruttorieAmminsitrativeGeneraConcluse = $"{Istruttorie}/GeneraIstruttorieConcluse";
		public const string IstruttorieVecchiDati = $"{Istruttorie}/VecchiDatiRettificati";
		public const string IstruttorieAltroComune = $"{Istruttorie}/AltroComune";
		public const string IstruttorieCittadinoDataSet = $"{Istruttorie}/Cittadino";
		/// <summary>
		/// The ANPR request paths are literals with a leading slash, while ANPRSerivces below is
		/// "api/ANPRServices" without one.
		/// </summary>
		public const string ANPRRIchiestaOnlineRecapito = $"/api/ANPRServices/ANPRRichiestaOnlineRecapito";
		public const string ANPRRIchiestaOnline = $"/api/ANPRServices/ANPRRichiestaOnline";
		public const string ANPRByIstruttoria = $"/api/ANPRServices/ByIstruttoria";
		public const string ANPRByCittadino = $"/api/ANPRServices/ByIdCittadino";
		public const string ANPRSerivces = "api/ANPRServices";

		public const string MailByIDRiferimentoDocumentale = $"/api/MAIL/MailByIDRiferimentoDocumentale";
		public const string GetParametri = $"/api/TabelleParametri";

		public const string ElettoraleParametri = $"api/ElettoraleParametri";

		public const string MotiviEmissione = $"/api/MotiviEmissione";
		public const string MotiviEmissioneByStatus = $"/api/MotiviEmissione/Status";
		/// <summary>
		/// Its value, "/api/MotiviEmissione/Simple", has a leading slash, unlike
		/// MotivoEmissioneSimple, "api/MotiviEmissione/Simple". DirittiSimpleList and DirittiSimple
		/// below follow the same pattern.
		/// </summary>
		public const string MotiviEmissioneSimpleList = $"/api/MotiviEmissione/Simple";
		public const string MotiviEmissioneDescription = $"/api/MotiviEmissione/Description";

		public const string Diritti = $"/api/Diritti";
		public const string DirittiSimpleList = $"/api/Diritti/Simple";
		public const string DirittiDescription = $"/api/Diritti/Description";

		public const string InsertForzaDiritti = $"/api/RegistriCertificati/ForzaDiritti";

		/// <summary>
		/// Has no leading slash, while InsertForzaDiritti above writes
		/// "/api/RegistriCertificati/ForzaDiritti" with one.
		/// </summary>
		public const string RegistriCertificati = "api/RegistriCertificati";
		public const string RegistriStatoCivile = "api/Registri/RegistriStatoCivile";
		public const string UpdateRegistroCertificati = "api/Registri/AggiornaRegistroCertificati";
		public const string InsertRegistro = $"api/Registri/InsertRegistro";
		public const string ReadRegistro = $"api/Registri/ReadRegistro";

		/// <summary>
		/// Has a leading slash. The numeratore and registro paths that follow write
		/// "api/StatoCivileRegistri/..." as literals without one.
		/// </summary>
		public const string StatoCivileRegistri = $"/api/StatoCivileRegistri";
		public const string CreateNumeratore = $"api/StatoCivileRegistri/AggiungiNumeratore";
		public const string UpdateNumeratore = $"api/StatoCivileRegistri/AggiornaNumeratore";
		public const string RecuperaNumeratori = "api/StatoCivileRegistri/RecuperaNumeratori";
		public const string DeleteNumeratore = $"api/StatoCivileRegistri/EliminaNumeratore";
		public const string NumeratoriByCodiceRegistro = $"api/StatoCivileRegistri/NumeratoriByCodiceRegistro";
		public const string UpdateStatoCivileRegistro = $"api/StatoCivileRegistri/AggiornaStatoCivileRegistro";
		public const string StatoCivileRegistro = $"api/StatoCivileRegistri/StatoCivileRegistro";
		public const string StatoCivileRegistriAttiDescrizione = $"api/StatoCivileRegistri/DataSetSimpleDescriptionByCode";
		
		/// <summary>
		/// Adds a slash before Report, giving "/api/Report/ByFormReports". The other report paths
		/// keep the "api/Report/..." form; for example, GetReport is "api/Report/GetReport".
		/// </summary>
		public const string ReportsByForm = $"/{Report}/ByFormReports";
		public const string GetReport = $"{Report}/GetReport";
		public const string GetReportXML = $"{Report}/GetReportXml";
		public const string GetReportXMLA4 = $"{Report}/GetReportXmlA4";
		public const string ReportStream = $"{Report}/GetReportStream";
		public const string FormatRichText = $"{Report}/FormatRichText";
		public const string ApplicaChiusure = $"{Report}/ApplicaChiusure";
		public const string MailMerge = $"{Report}/MailMerge";
		public const string ReportStreamDecripted = $"{Report}/GetReportStreamDecripted";
		public const string ReportMenuCondizione = $"{Report}/ReportMenuCondizione";
		public const string ReportMenu = $"{Report}/ReportMenu";
		public const string SignCertificate = $"{Report}/SignCertificate";
		public const string GetReportPDF = $"{Report}/GetReportPDF";

		public const string DocumentiLotti = $"/api/DocumentiLotti";
		/// <summary>
		/// Becomes "/api/DocumentiLotti/DisponibiliByUtente".
		/// </summary>
		public const string DocumentiLottiDisponibiliByUtente = $"{DocumentiLotti}/DisponibiliByUtente";
		public const string DocumentiLottiDisponibili = $"{DocumentiLotti}/Disponibili";

		public const string PraticheByCittadino = $"/api/Pratiche/PraticheByIdCittadino";
		public const string Pratiche = $"/api/Pratiche";

		/// <summary>
		/// A literal under the same "api/Report" prefix, not built from Report.
		/// </summary>
		public const string GetWizard = "api/Report/GetWizard";

		public const string PermessiUtente = "api/PermessiUtenti"; 
		/// <summary>
		/// These paths sit under "api/PermessiModelli", a different segment from PermessiUtente's
		/// "api/PermessiUtenti".
		/// </summary>
		public const string PermessiByUtente = $"api/PermessiModelli/ByUtente"; 
		public const string PermessiByGruppo = $"api/PermessiModelli/ByGruppo";

		/// <summary>
		/// Becomes "api/ResponsabiliArea/Simple".
		/// </summary>
		public const string ResponsabiliSimpleList = $"{ResponsabiliArea}/Simple";
		public const string ResponsabiliDescription = $"{ResponsabiliArea}/Description";

		public const string AppIo = "api/AppIO";

		/// <summary>
		/// Becomes "api/Certificati/VerificaVincoli". The mass-check variant appends "DiMassa".
		/// </summary>
		public const string CertificatiVerificaVincoli =$"{Certificati}/VerificaVincoli";
		public const string CertificatiVerificaVincoliDiMassa =$"{Certificati}/VerificaVincoliDiMassa";
		
		public const string Pensioni = "api/Pensioni";
		public const string Vaccinazioni = "api/Vaccinazioni";
		/// <summary>
		/// Has a leading slash. GetNumeroIstruttoria writes its "/NumeroDisponibile" child
		/// separately, without one.
		/// </summary>
		public const string NumeratoreProcedimenti = $"/api/NumeratoriProcedimenti";

	}
}

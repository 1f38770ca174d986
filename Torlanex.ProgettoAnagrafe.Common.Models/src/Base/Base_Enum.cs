/*
 * Declares only enumerations, with no methods or shared state; other code stores, compares and
 * serializes their members. No enum sets explicit values or an underlying type, so each member is
 * an int equal to its position counted from zero, and default(T) is always the first member. Every
 * enum except TipoData and TipoLista carries XmlType, so XmlSerializer writes members by name in
 * that XML namespace; six of them use a second namespace. Display attributes give UI labels to
 * members of some enums. Renaming a member changes its XML text, and inserting or reordering
 * members shifts the stored integer of every later member.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base {
	/// <summary>
	/// NonDefinito is the zero value, so a field of this type that is never assigned reads as
	/// NonDefinito. The other six run from CambioDomicilio = 1 to VerificaConLettera = 6.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoContattoCensimento {
		
		NonDefinito,
		
		CambioDomicilio,
		
		CartaIdentita,
		
		Matrimonio,
		
		NascitaFiglio,
		
		RinnovoDichiarazioneDimoraAbituale,
		
		VerificaConLettera,
	}
	
	/// <summary>
	/// Each new-nucleus member is followed by its existing-nucleus partner, so the members of a
	/// pair differ by one: CambioInteroNucleo = 1 and CambioInteroNucleo_NucleoEsistente = 2, and
	/// ScissioneNucleo = 3 and ScissioneNucleo_Esistente = 4.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCostituzione {
		
		NonDefinito,
		
		CambioInteroNucleo,
		
		CambioInteroNucleo_NucleoEsistente,
		
		ScissioneNucleo,
		
		ScissioneNucleo_Esistente,
		
		Immigrazione_NuovoNucleo,
		
		Immigrazione_NuovoEsistente,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoCulto {
		
		/// <summary>
		/// The Display labels exist apart from serialization. XmlSerializer still writes the member
		/// name, so the XML holds CultoAmmessoStato, not the label text. Civile = 0 is the default.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name="Civile")]
		Civile,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Cattolico")]
		Cattolico,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Culto Ammesso nello Stato")]
		CultoAmmessoStato,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Altro Culto regolato da Intese")]
		AltroCultoRegolatoIntese,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Ebraico")]
		Ebraico,
	}
	
	/// <summary>
	/// Unlike the enums around it, this one carries no XmlType attribute. The labelled members run
	/// from DataOra = 0 to DataInvalida = 4.
	/// </summary>
	public enum TipoData {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Data e ora valida")]
		DataOra,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Solo Data")]
		Data,

		[global::System.ComponentModel.DataAnnotations.Display(Name="Mese / Anno validi")]
		MeseAnno,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Solo Anno valido")]
		Anno,
		
		/// <summary>
		/// Sconosciuta follows DataInvalida, so its value is 5. It has no Display attribute, so
		/// code reading DisplayAttribute finds no label for it.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name="Data Sconosciuta")]
		DataInvalida,
		// Members the WebApplication.Common code compares with; they have no counterpart above.
		Sconosciuta,
	}
	
	/// <summary>
	/// NonDisponibile = 0 is the default, and the reasons run from Nascita = 1 to
	/// Ripristino_Precedente = 10. A new reason must go at the end so these stored values stay the
	/// same.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDataIscrizioneMotivoIscrizione {
		
		NonDisponibile,
		
		Nascita,
		
		Esistenza,
		
		Immigrazione,
		
		Immigrazione_Estero,
		
		Ricomparsa_Irreperibilita,
		
		Rimpatrio_AIRE,
		
		Rettifiche_Censuarie,
		
		Trasferimento_Senza_Fissa_Dimora,
		
		Altri_Motivi,
		
		Ripristino_Precedente,
	}
	
	/// <summary>
	/// There are only two members, Vecchi = 0 and Nuovi = 1, and the default is Vecchi.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDatiRettificati {
		
		Vecchi,
		
		Nuovi,
	}
	
	/// <summary>
	/// There is no unknown member. PermessoSoggiorno = 0 is the default, so a type that is never
	/// set reads as PermessoSoggiorno.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDefinizione {
		
		PermessoSoggiorno,
		
		CartaSoggiorno,
		
		PermessoSoggiornoLungoPeriodo,
	}
	
	/// <summary>
	/// The values are Cancellazione = 0, Iscrizione = 1, CancellazioneIscrizione = 2 and
	/// RettificheNonSoggette = 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDettaglio {
		
		Cancellazione,
		
		Iscrizione,
		
		CancellazioneIscrizione,
		
		RettificheNonSoggette,
	}
	
	/// <summary>
	/// NonDisponibile comes last (= 2), so the default value is UfficialeStatoCivile, not the
	/// not-available member.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDichiarazione {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Ufficiale di Stato Civile")]
		UfficialeStatoCivile,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Direttore Sanitario")]
		DirettoreSanitario,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Non Disponibile")]
		NonDisponibile,
	}
	
	/// <summary>
	/// NonDichiarato = 0 is the default, so an unset value means no declaration. Consenso = 1,
	/// Negazione = 2 and Revoca = 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDichiarazioneDonazioneOrgani {
		
		NonDichiarato,
		
		Consenso,
		
		Negazione,
		
		Revoca,
	}
	
	/// <summary>
	/// ValoreZero = 0 is the default, and NessunDiritto = 3 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDiritto {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="A valore 0")]
		ValoreZero,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Normale")]
		Valore,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Valore in Bollo")]
		ValoreBollo,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nessun Diritto")]
		NessunDiritto,
	}
	
	/// <summary>
	/// Positions 0 to 3 carry the same label texts as TipoDiritto's, apart from letter case. A cast
	/// by int between the two enums therefore lands on the member with the matching label, e.g.
	/// Valore = 1 becomes Bollo = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDirittoRegistri {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="A valore 0")]
		Semplice,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Normale")]
		Bollo,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Valore in bollo")]
		Esente,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nessun diritto")]
		NoBollo,
	}
	
	/// <summary>
	/// This enum uses the second XML namespace. Tutti = 2 follows Attivo = 0 and Disattivo = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoDisattivo {
		
		Attivo,
		
		Disattivo,
		
		Tutti,
	}
	
	/// <summary>
	/// Qualsiasi = 0 is the default. Anagrafe = 1, Elettorale = 2 and StatoCivile = 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDisponibilita {
		
		Qualsiasi,
		
		Anagrafe,
		
		Elettorale,
		
		StatoCivile,
	}
	
	/// <summary>
	/// Twenty members run from Scioglimento = 0 to Decesso = 19. NonUsare holds position 3, so
	/// removing it would shift every member from Nullita onward down by one.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDivorzio {
		
		Scioglimento,
		
		Cessazione,
		
		Annullamento,
		
		NonUsare,
		
		Nullita,
		
		Separazione,
		
		CessazioneEffettiCiviliDL2014,
		
		ScioglimentoDL2014,
		
		SeparazioneDL2014,
		
		Delibazione,
		
		Notaio,
		
		AltroTipo,
		
		AccordoUC,
		
		Convenzione,
		
		Sentenza,
		
		AccordoCF,
		
		Recesso,
		
		MatUC,
		
		Chiusura,
		
		Decesso,
	}
	
	/// <summary>
	/// NessunProcedimentoBreveDivorzio = 0 is the default. The art_6 members sit at 1 to 3 and the
	/// art_12 members at 4 to 6 in the same order, so each art_12 counterpart is three higher, e.g.
	/// art_6_SeparazionePersonale = 1 and art_12_SeparazionePersonale = 4.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDivorzioProcedimentoBreve {
		
		NessunProcedimentoBreveDivorzio,
		
		art_6_SeparazionePersonale,
		
		art_6_CessazioneEffettiCivili_ScioglimentoMatrimonio,
		
		art_6_ModificaCondizioniSeparazione_Divorzio,
		
		art_12_SeparazionePersonale,
		
		art_12_CessazioneEffettiCivili_ScioglimentoMatrimonio,
		
		art_12_ModificaCondizioniSeparazione_divorzio,
	}
	
	/// <summary>
	/// Tutti sits at 2, between specific kinds rather than at an end. PraticaStatoCivileAnnotazione
	/// = 5, so Certificato after it is 6.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDocumento {
		
		PraticaIstruttoria,
		
		PraticaSportello,
		
		Tutti,
		
		PraticaStatoCivile,
		
		DocumentazioneLibera,
		
		PraticaStatoCivileAnnotazione,
		
		// Members the WebApplication.Common code compares with; they have no counterpart above.
		Certificato,
	}
	
	/// <summary>
	/// CartaIdentita = 0 is the default here, while the member of the same name in
	/// TipoContattoCensimento is 2. Same names therefore do not mean same integers across enums.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoDocumentoRiconoscimento {
		
		CartaIdentita,
		
		CIE,
		
		Passaporto,
	}
	
	/// <summary>
	/// The values run from Cittadino = 0, the default, to Consolato = 4.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoElementoRubrica {
		
		Cittadino,
		
		UfficioInterno,
		
		EnteEsterno,
		
		Comune,
		
		Consolato,
	}
	
	/// <summary>
	/// Ricevuta = 0 is the default, so an unset value reads as received. DaInviare = 3 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEmail {
		
		Ricevuta,
		
		Inviata,
		
		Bozza,
		
		DaInviare,
	}
	
	/// <summary>
	/// Each label repeats its member name. Prefettura = 0 is the default.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEnte {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Prefettura")]
		Prefettura,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Motorizzazione")]
		Motorizzazione,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="UCO")]
		UCO,
	}
	
	/// <summary>
	/// XmlSerializer writes the names exactly as cased and matches them exactly when reading, so
	/// USO_Elettorale must appear in that mixed case. The values run from NESSUNA = 0 to
	/// ALTRO_MOTIVO_ESENZIONE = 14.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoEsenzioneBollo {
		
		NESSUNA,
		
		ONLUS,
		
		SOCIETA_SPORTIVE,
		
		PROCESSUALE,
		
		CTU_o_CURATORE_FALLIMENTARE,
		
		INTERDIZIONE_INABILITAZIONE_AMMINISTRAZIONE_DI_SOSTEGNO,
		
		ADOZIONE_AFFIDAMENTO_TUTELA_MINORI,
		
		SEPARAZIONE_DIVORZIO,
		
		VARIAZIONE_TOPONOMASTICA_STRADALE_E_NUMERAZIONE_CIVICA,
		
		PENSIONE_ESTERA,
		
		SCAMBIO_DI_ATTI_E_DOCUMENTI_FRA_PP_AA,
		
		USO_Elettorale,
		
		USO_REFERENDARIO,
		
		USO_DI_INIZIATIVA_LEGISLATIVA_POPOLARE,
		
		ALTRO_MOTIVO_ESENZIONE,
	}
	
	/// <summary>
	/// NonDisponibile = 0 is the default, so an unset outcome reads as not available rather than
	/// Ok. Ok = 1, OkAnomalie = 2 and Errore = 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoEsito {
		
		NonDisponibile,
		
		Ok,
		
		OkAnomalie,
		
		Errore,
	}
	
	/// <summary>
	/// DaAttribuire = 0 is the default, followed by Arruolato = 1, Riformato = 2 and Esonerato = 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEsitoLevaMilitare {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Da Attribuire")]
		DaAttribuire,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Arruolato")]
		Arruolato,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Riformato")]
		Riformato,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Esonerato")]
		Esonerato,
	}
	
	/// <summary>
	/// UsaDefault = 0 is the default value, and DefinitaSchedaCittadino = 3 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEsposizioneFrazione {
		
		UsaDefault,
		
		NessunaEsposizione,
		
		ForzaEsposizione,
		
		DefinitaSchedaCittadino,
	}
	
	/// <summary>
	/// TIFF = 0 and PDF = 1. TipoFile also has a PDF member, but at 2, so casting an int between
	/// the two enums changes the meaning.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEstensione {
		
		TIFF,
		
		PDF,
	}
	
	/// <summary>
	/// NonDefinito = 0 is the default, StessoComune = 1 and AltroComune = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoEventualeTrasferimento {
		
		NonDefinito,
		
		StessoComune,
		
		AltroComune,
	}
	
	/// <summary>
	/// NonDisponibile = 0 is the default, and Altro = 7 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFamigliaConvivenzaMotivoCostituzione {
		
		NonDisponibile,
		
		Vincolo_Matrimonio,
		
		Parentela,
		
		Affinita,
		
		Adozione,
		
		Tutela,
		
		Affettiva,
		
		Altro,
	}
	
	/// <summary>
	/// This enum has the same four names in the same order as TipoLegameSoggetto, so an int cast
	/// maps each member to its namesake.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFamigliaConvivenzaScheda {
		
		NonDisponibile,
		
		Famiglia,
		
		Convivenza,
		
		FamigliaAIRE,
	}
	
	/// <summary>
	/// SemestraleIniziativaDinamicaITornata = 0 is the default, and BloccoListe = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFase {
		
		SemestraleIniziativaDinamicaITornata,
		
		SemestralePropositivaDinamicaIITornata,
		
		SemestraleDeliberativaDinamicaIIITornata,
		
		DinamicaDiciottenni,
		
		BloccoListe,
	}
	
	/// <summary>
	/// RTF_DOC = 0 is the default, and EMail = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFile {
		
		RTF_DOC,
		
		Immagine,
		
		PDF,
		
		P7M,
		
		EMail,
	}
	
	/// <summary>
	/// NonDisponibile is last (= 2), so the default value is Legittima.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFiliazione {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Legittima")]
		Legittima,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Naturale")]
		Naturale,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Non Disponibile")]
		NonDisponibile,
	}
	
	/// <summary>
	/// Al = 0 is the default, so a filter whose mode is never set reads as Al. Dal = 1 and Il = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFiltroData {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Fino al")]
		Al,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="A partire dal")]
		Dal,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Il")]
		Il,
	}
	
	/// <summary>
	/// Entrambi = 0 is the default, Censito = 1 and NonCensito = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFiltroStatusCensimento {
		
		Entrambi,
		
		Censito,
		
		NonCensito,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoFoglio {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Atto dimensione Piena")]
		AttoDimensionePiena,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Atto Mezzo Foglio")]
		AttoMezzoFoglio,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Carta Semplice A4")]
		CartaSempliceA4,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Annotazione Etichette Modulo Continuo")]
		AnnotazioneEtichetteModuloContinuo,
		
		/// <summary>
		/// AnnotazioneEtichetteCartaA4 = 4, so the unlabelled members after it run A4SenzaOccioello
		/// = 5, A4MezzaPagina = 6, SecondoFoglio = 7, UnicoDatiAnagrafici = 8 and Nessuno = 9.
		/// Because Nessuno is not zero, the default value is AttoDimensionePiena.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name="Annotazione Etichette Carta A4")]
		AnnotazioneEtichetteCartaA4,
		// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
		A4SenzaOccioello,
		A4MezzaPagina,
		SecondoFoglio,
		UnicoDatiAnagrafici,
		Nessuno,
	}
	
	/// <summary>
	/// This enum uses the second namespace. NonDisponibile = 0 is the default, and
	/// Formato_Non_censito = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoFormatoFile {
		
		NonDisponibile,
		
		Formato_standard_Adobe_PDF,
		
		Formato_Immagine_PNG,
		
		Formato_Immagine_JPG,
		
		Formato_Non_censito,
	}
	
	/// <summary>
	/// Qualsiasi = 0 is the default, SoloRettificheNonSoggette = 1 and Mai = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoForzaCambiIndirizzi {
		
		Qualsiasi,
		
		SoloRettificheNonSoggette,
		
		Mai,
	}
	
	/// <summary>
	/// There is no none member. ScissioneNucleo = 0 is the default, and SenzaMotivo is 3, so an
	/// unset value does not read as SenzaMotivo.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoGenerazioneAIRE {
		
		ScissioneNucleo,
		
		Impianto,
		
		Matrimonio,
		
		SenzaMotivo,
		
		Pratica,
		
		Emigrazione,
		
		VariazioneAIRE,
		
		IstituzioneNuovoNucleo,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoGestioneCF {
		
		/// <summary>
		/// The labels differ from the member names. Positions 0 to 3 line up one by one with
		/// TipoGestioneCFAnagrafe, so an int cast maps Nessuna_azione to NessunaOperazione, and so
		/// on.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nessuna Operazione")]
		Nessuna_azione,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Richiesta Attribuzione")]
		Richiesta_attribuzione,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Richiesta OmoCodice")]
		Richiesta_omcodice,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Rettifica Senza Validazione CF")]
		Forza_mutazione_senza_controllo_CF,
	}

	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoGestioneCFAnagrafe {
		
		NessunaOperazione,
		
		RichiestaAttribuzione,
		
		RichiestaOmoCodice,
		
		IscrizioneSenzaValidazioneCF,
	}
	
	/// <summary>
	/// GiornoEsatto = 0 is the default, and GiornoPrecedente = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoGiornoScadenzaCartaIdentita {
		
		GiornoEsatto,
		
		GiornoPrecedente,
	}
	
	/// <summary>
	/// There is no [Flags] attribute. Entrambi = 3 is its own member, and ToString and
	/// XmlSerializer write it as the single name Entrambi.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoGiudicePopolare {
		
		NonApplicabile,
		
		CorteAssise,
		
		CorteAssiseAppello,
		
		Entrambi,
	}
	
	/// <summary>
	/// NonDefinito = 0 is the default. Each member from 1 to 5 joins two names in one identifier,
	/// and the serialized text is that whole identifier.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoISTATCondizione {
		
		NonDefinito,
		
		Imprenditore_Casalinga,
		
		Dirigente_Studente,
		
		LavoratoreInProprio_Disoccupato,
		
		Operario_Pensionato,
		
		Coadiuvante_AltraCondizioneNonProfessionale,
	}
	
	/// <summary>
	/// Foto = 0 is the default, and Firma = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoImmagine {
		
		Foto,
		
		Firma,
	}
	
	/// <summary>
	/// Deceduto = 0 is the default, so a value that is never set reads as Deceduto, not InVita.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoInVita {
		
		Deceduto,
		
		InVita,
		
		MortePresunta,
	}
	
	/// <summary>
	/// Sempre = 0 is the default, SoloSeValidato = 1 and Mai = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoIncludiCodiceFiscale {
		
		Sempre,
		
		SoloSeValidato,
		
		Mai,
	}
	
	/// <summary>
	/// Nessuna = 0 is the default, Iscrizione = 1 and Cancellazione = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoInclusioneAPR4 {
		
		Nessuna,
		
		Iscrizione,
		
		Cancellazione,
	}
	
	/// <summary>
	/// This enum has the same six names in the same order as TipoIniziativaIscrizione, so an int
	/// cast maps each member to its namesake.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoIniziativaAggiornamento {
		
		Nessuna,
		
		InBaseRichiestaLegittimata,
		
		Dufficio,
		
		SuComunicazioneUfficialeStatoCivile,
		
		SuComunicazioneUfficialeConsolare,
		
		SuRichiestaUfficialeAnagrafe,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoIniziativaIscrizione {
		
		Nessuna,
		
		InBaseRichiestaLegittimata,
		
		Dufficio,
		
		SuComunicazioneUfficialeStatoCivile,
		
		SuComunicazioneUfficialeConsolare,
		
		SuRichiestaUfficialeAnagrafe,
	}
	
	/// <summary>
	/// There is no none member, so C01_EspatrioResidenzaAllEstero = 0 is the default. Each numeric
	/// prefix is one higher than the value, e.g. C05 = 4.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoIscrizioneMotivo {
		
		C01_EspatrioResidenzaAllEstero,
		
		C02_NascitaSeFiglioDiIscrittoAllAIRE,
		
		C03_TrasferimentoDallAIREDiAltroComune,
		
		C04_ReiscrizioneDaIrreperibilitaSeResidenteAllEstero,
		
		C05_AcquisizioneDellaCittadinanzaItalianaSeResidenteAllEstero,
	}
	
	/// <summary>
	/// Verifica = 0 is the default, and AllineamentoAPR = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoIstruttoria {
		
		Verifica,
		
		AllineamentoAPR,
	}
	
	/// <summary>
	/// Lac2011Febbraio = 0 is the default, and Lac2011Ottobre = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoLac {
		
		Lac2011Febbraio,
		
		Lac2011Ottobre,
	}
	
	/// <summary>
	/// Unico = 0 is the default, and Dispari = 5 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoLato {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Unico")]
		Unico,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Sinistro")]
		Sinistro,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Destro")]
		Destro,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Unificato")]
		Unificato,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Pari")]
		Pari,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Dispari")]
		Dispari,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoLegameSoggetto {
		
		NonDisponibile,
		
		Famiglia,
		
		Convivenza,
		
		FamigliaAIRE,
	}
	
	/// <summary>
	/// The label for Arabo is Araba, but XmlSerializer writes the member name Arabo.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoLinguaReport {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Generica")]
		Generica,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Inglese")]
		Inglese,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Cinese")]
		Cinese,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Araba")]
		Arabo,
	}
	

	/* =====  ELETTORALE ======= */
	
	public enum TipoLista {
		
		/// <summary>
		/// ListaNormale = 0 is the default value.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Normale")]
		ListaNormale,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Trento")]
		ListaElettoraleAggiunteTrento,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Valle d'Aosta")]
		ListaElettoraleAggiunteValleAosta,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Comunitari Comunali")]
		ListaComunitariaElezioniComunale,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Comunitari Europee")]
		ListaComunitariaParlamentoEuropeo,
		
		/// <summary>
		/// ListaElettoraleAggiunteBolzano = 5, so the unlabelled members after it run from
		/// AELettoriITA = 6 to AETraIscrittiAIRE = 10.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Bolzano")]
		ListaElettoraleAggiunteBolzano,
		
		// Members the WebApplication.Common code compares with; they have no counterpart above.
		AELettoriITA,
		
		AELettoriRICS,
		
		AELettoriCICS,
		
		AETirocinantiAstensi,
		
		AETraIscrittiAIRE,
	}
	
	/// <summary>
	/// NonDefinita = 0 is the default, and CensitiNonResidenti = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoListaCensuaria {
		
		NonDefinita,
		
		ResidentiCensitiStessoIndirizzo,
		
		ResidentiCensitiAltroIndirizzo,
		
		ResidentiNonCensiti,
		
		CensitiNonResidenti,
	}
	
	/// <summary>
	/// Procedimento = 0 is the default, and PEAccerta = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoModello {
		
		Procedimento,
		
		Modulo,
		
		SchedaCittadino,
		
		SchedaCittadinoCampi,
		
		PEAccerta,
	}
	
	/// <summary>
	/// Emesso = 0 is the default, and Ricevuto = 1.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoModelloElettorale {
		
		Emesso,
		
		Ricevuto,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoModulo {
		
		Anagrafe,
		
		Elettorale,
		
		StatoCivile,
		
		Censimento,
		
		ANSCIDComunale,
		
		ANSCAnnotazioni,
		
		ATTI,
		
		/// <summary>
		/// AnagrafeENA = 7, so the members after it run from CERTIFICAZIONE = 8 to
		/// ElettoraleUnificato = 11. Enum.Parse is case-sensitive by default, so upper-case names
		/// like CERTIFICAZIONE must be matched exactly.
		/// </summary>
		AnagrafeENA,
		
		// Members the WebApplication.Common code compares with; they have no counterpart above.
		CERTIFICAZIONE,
		
		VERTICALE,
		
		RegistroAtto,
		
		ElettoraleUnificato,
	}
	
	/// <summary>
	/// NonRilevato = 0 is the default, and the values run to NuovaIscrizione = 14.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoMotivo {
		
		NonRilevato,
		
		ScissioneNucleo,
		
		CambioIndirizzo,
		
		CambioRelazioneParentela,
		
		Decesso,
		
		Emigrazione,
		
		CancellazioneIrreperibilita,
		
		CancellazioneAltriMotivi,
		
		TrasferimentoAltraAIRE,
		
		RimpatrioAltroComune,
		
		Immigrazione,
		
		IscrizioneIrreperibilita,
		
		IscrizioneAltriMotivi,
		
		Nascita,
		
		NuovaIscrizione,
	}
	
	/// <summary>
	/// This enum uses the second namespace. NESSUNO = 0 is the default.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoMotivoIrricevibilita {
		
		NESSUNO,
		
		INDIRIZZO_ERRATO,
		
		TITOLO_DI_SOGGIORNO_ASSENTE_O_INIDONEO,
		
		COMPILAZIONE_ERRATA_O_INSUFFICIENTE_DEL_PUNTO_SEI_SEZIONE_IMMOBILI,
	}
	
	/// <summary>
	/// NonDisponibile = 0 is the default, and Decesso_del_convivente_unito_civilmente = 5 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoMotivoRisoluzione {
		
		NonDisponibile,
		
		Accordo_tra_le_parti,
		
		Recess_unilaterale,
		
		Matrimonio_unione_civile,
		
		Chiusura_ufficio_per_cancellazione_del_soggetto,
		
		Decesso_del_convivente_unito_civilmente,
	}
	
	/// <summary>
	/// Altro = 0 is the default, Lavoro = 1 and Famigliare = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoMotivoTrasferimento {
		
		Altro,
		
		Lavoro,
		
		Famigliare,
	}
	
	/// <summary>
	/// There is no none member, so Immigrazione = 0 is the default. Two names contain an accented
	/// letter, which XmlSerializer writes as is, so exchanged text must carry the same character.
	/// CancellazioneCensimento = 8.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoMovimento {
		
		Immigrazione,
		
		Emigrazione,
		
		CancellazioneIrreperibilità,
		
		IscrizioneIrreperibilità,
		
		CancellazioneAltriMotivi,
		
		IscrizioneAltriMotivi,
		
		TrasferimentoAltraAIRE,
		
		RimpatrioAltroComuneItaliano,
		
		CancellazioneCensimento,
	}
	
	/// <summary>
	/// Nessuna = 0 is the default, MutazioneInteraFamiglia = 1 and CambioResidenzaCittadini = 2.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoMutazioneANPR {
		
		Nessuna,
		
		MutazioneInteraFamiglia,
		
		CambioResidenzaCittadini,
	}
	
	/// <summary>
	/// This enum uses the second namespace. ChiaveSpecifica = 0 is the default, and Standard = 5 is
	/// last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public enum TipoNotifica {
		
		ChiaveSpecifica,
		
		Istanza,
		
		CertificazioneANPR,
		
		ServiziAppuntamento,
		
		Segnalazioni,
		
		Standard,
	}
	
	/// <summary>
	/// AggiornamentoReport = 0 is the default, and Messaggio = 4 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoNotifiche {
		
		AggiornamentoReport,
		
		AggiornamentoScadenzeIstituzionali,
		
		AggiornamentoProcedimentiPratiche,
		
		AggiornamentoSoftware,
		
		Messaggio,
	}
	
	/// <summary>
	/// The positions line up with TipoNumeratore: NucleoGenerico and FamigliaAPR are 0, and
	/// NucleoTemporaneo and FamigliaTemporanea are 3.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoNucleo {
		
		NucleoGenerico,
		
		NucleoAIRE,
		
		NucleoConvivenza,
		
		NucleoTemporaneo,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoNumeratore {
		
		FamigliaAPR,
		
		FamigliaAIRE,
		
		FamigliaConvivenza,
		
		FamigliaTemporanea,
	}
	
	/// <summary>
	/// RISERVATO_IndividualeAIRE holds 3 and RIVERVATO_PermessidiSoggiorno holds 5, as spelled.
	/// AnagrafeTemporanei = 7 is last.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoNumeratoreTabelle {
		
		CambioIndirizzo,
		
		CambioRelazioneParentela,
		
		Emigrazione,
		
		RISERVATO_IndividualeAIRE,
		
		Immigrazione,
		
		RIVERVATO_PermessidiSoggiorno,
		
		CancellazioneIrreperibilitaAIRE,
		
		AnagrafeTemporanei,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoNumerazioneFascicoli {

		/// <summary>
		/// UsaProgressivo = 0 is the default, UsaRecupero = 1 and UsaIDCittadino = 2.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Progressivo")]
		UsaProgressivo,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Recupera Fascicoli")]
		UsaRecupero,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Usa Codice del Cittadino")]
		UsaIDCittadino,
	}
	
	[System.Xml.Serialization.XmlType(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
	public enum TipoOcchiello {
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Non Disponibile")]
		NonDispnibile,
		
		[global::System.ComponentModel.DataAnnotations.Display(Name="Sinistro")]
		Sinistro,
		
		/// <summary>
		/// Destro = 2, so the unlabelled members run MarcaDaBollo = 3, normale = 4,
		/// UtilizzaOccioello = 5 and NonUtilizzaOccioello = 6. XmlSerializer writes normale in
		/// lower case as spelled. The default value is NonDispnibile.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Display(Name="Destro")]
		Destro,
		// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
		MarcaDaBollo,
		normale,
		UtilizzaOccioello,
		NonUtilizzaOccioello,
	}
}

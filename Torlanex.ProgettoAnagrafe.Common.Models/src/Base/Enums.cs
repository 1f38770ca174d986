/*
 * Declares the shared enumerations used as named constant sets across the models; none has methods
 * or state. Most carry XmlTypeAttribute, so XmlSerializer qualifies them with the given XML
 * namespace and writes each value as its member name, unless an XmlEnumAttribute supplies other
 * text. Several carry DataAnnotations Display labels that UI code can read by reflection in place
 * of the raw name; the labels do not change the XML text. Every member takes implicit numbering
 * from 0 in declaration order, so an unset field holds the first member, and inserting or
 * reordering members shifts the numbers of every later member. Several enums repeat the same
 * member list as separate types; an integer cast between them keeps its meaning only where
 * positions line up.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    /// <summary>
    /// Values run from CambioIndirizzo = 0 to ElencoCompleto = 17. A field of this type that is
    /// never assigned reads as CambioIndirizzo.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroTipoPratiche
    {
        CambioIndirizzo,
        CambioRelazioneParentela,
        Emigrazione,
        EmigrazioneEstero,
        CambioRelazioneParentelaAIRE,
        CambioIndirizzoAIRE,
        CancellazioneIrreperibilitaAccertamentiAnagrafici,
        Immigrazione,
        ImmigrazioneEstero,
        CancellazioneIrreperibilitaAccertamentiAnagraficiAIRE,
        RicomparsaDaIrreperibilita,
        IscrizioneAltriMotivi,
        CancellazioneAltriMotivi,
        CancellazioneIrreperibilitaCensimento,
        IscrizioneAnagrafeTemporanea,
        CancellazioneAnagrafeTemporanea,
        RimpatrioAIRENelComune,
        ElencoCompleto,
        // Members the WebApplication.Common code compares with; they have no counterpart above.
        Ci,
        /// <summary>
        /// The appended members continue the numbering after ElencoCompleto (17), so Certificazione
        /// is 19. A member added anywhere but after it would renumber the values that follow.
        /// </summary>
        Certificazione,
    }

    /// <summary>
    /// This type uses a different XML namespace from most enums here. Changing the namespace string
    /// changes the qualified type name that XmlSerializer writes and expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum FiltroTipoStatoRichiesta
    {
        Qualsiasi,
        Aperte,
        Chiuse,
    }

    /// <summary>
    /// The first three members match FiltroTipoStatoRichiesta by position (0, 1, 2), so an integer
    /// cast carries those across. ChiuseManualmente = 3 has no counterpart in the shorter enum, and
    /// a cast would produce an undefined value there.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum FiltroTipoStatoRichiestaNotifiche
    {
        Qualsiasi,
        Aperte,
        Chiuse,
        ChiuseManualmente,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum FiltroTipoTipologia
    {
        Qualsiasi,
        Rettifica,
        DichiarazioneCambioResidenza,
    }

    /// <summary>
    /// Both Tipologia filters start with Qualsiasi = 0, but value 1 is Rettifica in
    /// FiltroTipoTipologia and Emigrazione here. Converting between the two must therefore go by
    /// name, not by number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum FiltroTipoTipologiaNotifiche
    {
        Qualsiasi,
        Emigrazione,
        Ripristino,
    }

    /// <summary>
    /// Tutti is 0, so an unset filter of this type defaults to Tutti rather than to one specific
    /// use.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroUsa
    {
        Tutti,
        UsaRedazioneAtto,
        UsaNascita,
        UsaMatrimonio,
        UsaMorte,
        UsaCittadinanza,
        UsaPubblicazioneMatrimonio,
    }

    /// <summary>
    /// This enum has no XmlType namespace, unlike most here. Its Display names add spaces that the
    /// member names lack, e.g. MembroEffettivo is shown as "Membro Effettivo".
    /// </summary>
    public enum Incarico
    {
        [Display(Name = "Presidente")]
        Presidente,
        [Display(Name = "Membro Effettivo")]
        MembroEffettivo,
        [Display(Name = "Membro Supplente")]
        MembroSupplente,
        [Display(Name = "Non Disponibile")]
        NonDisponibile,
    }

    /// <summary>
    /// IncludeInSchema = false keeps this type out of any XSD that the XML tooling generates from
    /// these classes, while XmlSerializer can still read and write its values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato", IncludeInSchema = false)]
    public enum Item1ChoiceType
    {
        /// <summary>
        /// XmlSerializer writes and matches the XmlEnum text, leading colon included, not the bare
        /// member name. Enum.Parse and ToString ignore XmlEnumAttribute and see only nome or
        /// senzaNome, so the two text forms must not be mixed.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute(":nome")]
        nome,
        [System.Xml.Serialization.XmlEnumAttribute(":senzaNome")]
        senzaNome,
    }

    /// <summary>
    /// Same shape as Item1ChoiceType: the XmlEnum strings, not the member names, are the serialized
    /// form, and the type is also excluded from the generated schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        [System.Xml.Serialization.XmlEnumAttribute(":cognome")]
        cognome,
        [System.Xml.Serialization.XmlEnumAttribute(":senzaCognome")]
        senzaCognome,
    }

    /// <summary>
    /// Stato_Civile_Interno takes value 2 after ProduzioneDocumenti = 1. Its underscores are part
    /// of the member name, so the serialized text contains them exactly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MacroTipologiaAtto
    {
        Atto,
        ProduzioneDocumenti,
        // Members the WebApplication.Common code compares with; they have no counterpart above.
        Stato_Civile_Interno,
    }

    /// <summary>
    /// NonDefinito is the last member (3), not the first, so an unassigned field reads as
    /// CambioNucleo (0) rather than NonDefinito.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MacroTipologiaPratica
    {
        CambioNucleo,
        Iscrizione,
        Cancellazione,
        NonDefinito,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MailStatus
    {
        Normale,
        Cestinata,
        Eliminata,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum ModuloUsoIstruttoria
    {
        Anagrafe,
        Censimento,
        StatoCivile,
    }

    /// <summary>
    /// RestituzioneAltriMotivi appears here at 5, in MotiviRevocaManuale at 4 and in StatusCarta at
    /// 10. Translating a revocation reason into another of these enums must match names, because
    /// the integers differ.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MotiviRevoca
    {
        Deteriorata,
        Rubata,
        Smarrita,
        Annullata,
        RevocaCircolare23,
        RestituzioneAltriMotivi,
    }

    /// <summary>
    /// Every member has a Display label. ProvvedimentoAutoritaGiudiziaria shows an accented
    /// "Autorità" that the member name, and thus the XML text, does not contain.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MotiviRevocaManuale
    {
        [Display(Name = "Errore di Emissione")]
        ErroreEmissione,
        [Display(Name = "Provvedimento Autorità Giudiziaria")]
        ProvvedimentoAutoritaGiudiziaria,
        [Display(Name = "Atti Amministrativi")]
        AttiAmministrativi,
        [Display(Name = "Restituzione a seguito di Decesso")]
        RestituzioneDecesso,
        [Display(Name = "Restituzione per Altri Motivi")]
        RestituzioneAltriMotivi,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum MotivoDisattivazione
    {
        NuovoPermesso,
        Revocato,
    }

    /// <summary>
    /// NucleoAIRE, NucleoConvivenza, NucleoGenerico and NucleoTemporaneo are distinct types with
    /// identical members and values (Libero 0, Si 1, No 2). Casting one to another through int
    /// keeps the same-named member, but the compiler does not convert between them implicitly.
    /// </summary>
    public enum NucleoAIRE
    {
        [Display(Name = "Libero")]
        Libero,
        [Display(Name = "Si")]
        Si,
        [Display(Name = "No")]
        No,
    }

    public enum NucleoConvivenza
    {
        [Display(Name = "Libero")]
        Libero,
        [Display(Name = "Si")]
        Si,
        [Display(Name = "No")]
        No,
    }

    public enum NucleoGenerico
    {
        [Display(Name = "Libero")]
        Libero,
        [Display(Name = "Si")]
        Si,
        [Display(Name = "No")]
        No,
    }

    public enum NucleoTemporaneo
    {
        [Display(Name = "Libero")]
        Libero,
        [Display(Name = "Si")]
        Si,
        [Display(Name = "No")]
        No,
    }

    /// <summary>
    /// 98 members numbered 0 to 97, from Libero to the last Adempimenti entry. Libero is the
    /// default for an unset value, and XmlSerializer exchanges these as name strings, so renaming a
    /// member breaks existing XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum ReportXPath
    {
        Libero,
        ElettoraleRevisioniSemestraleIniziativa,
        ElettoraleRevisioniSemestralePropositivaFase1,
        ElettoraleRevisioniSemestralePropositivaFase2,
        ElettoraleRevisioniSemestraleEsecutiva,
        ElettoraleRevisioniDinamicaITornata,
        ElettoraleRevisioniDinamicaIITornata,
        AnagrafeTabelle,
        AnagrafeStampe,
        AnagrafeStatisticheNumeriche,
        AnagrafeStatisticheElenchi,
        Certificati,
        ElettoraleStampe,
        ElettoraleRevisioniStraordinariaElezioni,
        ElettoraleRevisioniStraordinariaElezioniITornata,
        ElettoraleRevisioniStraordinariaElezioniIITornata,
        ElettoraleRevisioniStraordinariaElezioniIIITornata,
        ElettoraleRevisioniStraordinariaElezioniNoDiciottenni,
        ElettoraleRevisioniStraordinariaElezioniBloccoListe,
        ElettoraleRevisioniStraordinariaElezioniOptanti,
        ElettoraleRevisioniStraordinariaElezioniScrutatori,
        AnagrafeIstruttorie,
        AnagrafeLevaMilitareStampe,
        AnagrafeLevaMilitareRevisione,
        AnagrafeStatistiche,
        AnagrafeStatisticheVigilanzaAnagrafica,
        AnagrafeStatisticheUsoDelTempo,
        AnagrafeStatisticheForzaLavoro,
        ElettoraleRevisioniStraordinariaElezioniAdempimenti,
        AnagrafeRegistriCertificati,
        ElettoraleRevisioniAlbiScrutatori,
        ElettoraleRevisioniAlbiPresidenti,
        ElettoraleRevisioniAlbiGiudici,
        ElettoraleAlbiScrutatori,
        ElettoraleAlbiPresidenti,
        ElettoraleAlbiGiudici,
        AnagrafeStatistichePOSAS,
        AnagrafeStatisticheSTRASA,
        AnagrafeStatisticheMultiscopoStranieri,
        Censimento2011Stampe,
        AnagrafeComunicazioniAltriEnti,
        ElettoraleListeAggiunteStampe,
        /// <summary>
        /// These ListeAggiunte names spell the region ValleDAosta, with a capital D and A, while
        /// the RevisioniStraordinaria names below spell it ValledAosta. Member names are
        /// case-sensitive, so each form must be written exactly as declared.
        /// </summary>
        ElettoraleListeAggiunteDinamicaITornataBolzano,
        ElettoraleListeAggiunteDinamicaITornataComunali,
        ElettoraleListeAggiunteDinamicaITornataParlamentoEuropeo,
        ElettoraleListeAggiunteDinamicaITornataTrento,
        ElettoraleListeAggiunteDinamicaITornataValleDAosta,
        ElettoraleListeAggiunteDinamicaIITornataBolzano,
        ElettoraleListeAggiunteDinamicaIITornataComunali,
        ElettoraleListeAggiunteDinamicaIITornataParlamentoEuropeo,
        ElettoraleListeAggiunteDinamicaIITornataTrento,
        ElettoraleListeAggiunteDinamicaIITornataValleDAosta,
        AnagrafeStatisticheP2,
        AnagrafeStatisticheP3,
        Censimento2011FebbraioStampe,
        ElettoraleRevisioniStraordinariaElezioniSottoscrizioneListe,
        Censimento2011OttobreStampe,
        StatoCivileAttiStampe,
        StatoCivileAttiNascita,
        StatoCivileAttiMatrimonio,
        StatoCivileAttiMorte,
        StatoCivileAttiCittadinanza,
        StatoCivileAttiPubblicazioneMatrimonio,
        StatoCivileRegistroCertificati,
        StatoCivileIndici,
        AnagrafeEstrazioni,
        AnagrafeManuale,
        AnagrafeCircolari,
        ElettoraleManuale,
        StatoCivileManuale,
        StatoCivileFormulario,
        CensimentoManuale,
        AnagrafeStatisticheP5,
        ElettoraleListeAggiunteStampeITornata,
        ElettoraleListeAggiunteStampeIITornata,
        StatoCivileAttiUnioniCivili,
        ANPRComuniSubEntrati,
        StatoCivileAttiDAT,
        /// <summary>
        /// These per-region members sit after StatoCivileAttiDAT (79), starting here at 80. Adding
        /// a region in the middle of the block would shift every later value.
        /// </summary>
        ElettoraleRevisioniStraordinariaElezioniITornataBolzano,
        ElettoraleRevisioniStraordinariaElezioniITornataComunali,
        ElettoraleRevisioniStraordinariaElezioniITornataParlamentoEuropeo,
        ElettoraleRevisioniStraordinariaElezioniITornataTrento,
        ElettoraleRevisioniStraordinariaElezioniITornataValledAosta,
        ElettoraleRevisioniStraordinariaElezioniIITornataBolzano,
        ElettoraleRevisioniStraordinariaElezioniIITornataComunali,
        ElettoraleRevisioniStraordinariaElezioniIITornataParlamentoEuropeo,
        ElettoraleRevisioniStraordinariaElezioniIITornataTrento,
        ElettoraleRevisioniStraordinariaElezioniIITornataValledAosta,
        ElettoraleRevisioniStraordinariaElezioniIIITornataBolzano,
        ElettoraleRevisioniStraordinariaElezioniIIITornataComunali,
        ElettoraleRevisioniStraordinariaElezioniIIITornataParlamentoEuropeo,
        ElettoraleRevisioniStraordinariaElezioniIIITornataTrento,
        ElettoraleRevisioniStraordinariaElezioniIIITornataValledAosta,
        ElettoraleRevisioniStraordinariaElezioniAdempimentiBolzano,
        ElettoraleRevisioniStraordinariaElezioniAdempimentiComunali,
        ElettoraleRevisioniStraordinariaElezioniAdempimentiParlamentoEuropeo,
        ElettoraleRevisioniStraordinariaElezioniAdempimentiTrento,
        ElettoraleRevisioniStraordinariaElezioniAdempimentiValledAosta,
    }

    /// <summary>
    /// NonDefinito is 0, so an unassigned revision detail reads as NonDefinito.
    /// CancellazioneIscrizione is displayed as "Cancellazione e Reiscrizione", which differs from
    /// its serialized name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum RevisioneDettaglioStato
    {
        [Display(Name = "Non Definito")]
        NonDefinito,
        [Display(Name = "Cancellazione")]
        Cancellazione,
        [Display(Name = "Iscrizione")]
        Iscrizione,
        [Display(Name = "Cancellazione e Reiscrizione")]
        CancellazioneIscrizione,
        [Display(Name = "Rettifiche non Soggette a Revisione")]
        RettificheNonSoggette,
    }

    /// <summary>
    /// This enum has no XmlType namespace. The Display labels only add spacing to the compound
    /// names, e.g. AssessoreAnziano is shown as "Assessore Anziano".
    /// </summary>
    public enum Ruolo
    {
        [Display(Name = "Sindaco")]
        Sindaco,
        [Display(Name = "Vice Sindaco")]
        ViceSindaco,
        [Display(Name = "Assessore Anziano")]
        AssessoreAnziano,
        [Display(Name = "Effettivo")]
        Effettivo,
        [Display(Name = "Supplente")]
        Supplente,
        [Display(Name = "Consigliere")]
        Consigliere,
    }

    /// <summary>
    /// This enum has no XmlType attribute. TransazioneEsegita is 0, so an SQLResult that is
    /// declared but never assigned reads as that first member rather than as ErroreGenerico (2) or
    /// NessunRisultato (3).
    /// </summary>
    public enum SQLResult
    {
        TransazioneEsegita,
        RecordPresente,
        ErroreGenerico,
        NessunRisultato,
        RecondNonCancellabile,

    }

    /// <summary>
    /// Tutti is 0 and the default. The other members run 1 to 4 in declaration order, ending with
    /// Art40.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum SchemaUtilizzo
    {
        Tutti,
        Semestrale,
        DinamicaI,
        DinamicaII,
        Art40,
    }

    /// <summary>
    /// The phases come in open/closed pairs after Disponibile = 0: Iniziativa 1 and
    /// IniziativaChiusa 2, Propositiva 3 and PropositivaChiusa 4, Esecutiva 5 and EsecutivaChiusa
    /// 6. Any ordering comparison on the numbers follows this sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum SemestraleFase
    {
        Disponibile,
        Iniziativa,
        IniziativaChiusa,
        Propositiva,
        PropositivaChiusa,
        Esecutiva,
        EsecutivaChiusa,
    }

    /// <summary>
    /// DaImportare is 0, so a record whose state is never set reads as DaImportare. NonDisponibile
    /// is the last member, at 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoAtto
    {
        [Display(Name = "Da Importare")]
        DaImportare,
        [Display(Name = "Importato")]
        Importato,
        [Display(Name = "Trascritto Manualmente")]
        TrascrittoManualmente,
        [Display(Name = "Da Non Importare")]
        DaNonImportare,
        [Display(Name = "Non Disponibile")]
        NonDisponibile,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoAttoDAT
    {
        Iscritto,
        Variato,
        Ritirato,
    }

    /// <summary>
    /// Residente is 0 and therefore the default citizen state. AIRE is 1 and NonResidente is 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoCittadino
    {
        Residente,
        AIRE,
        NonResidente,
    }

    /// <summary>
    /// The Display label of Attivo is "Iscritto", so the UI shows a word other than the serialized
    /// name Attivo. Code that matches on displayed text will not find the member name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoCittadinoListaGenerale
    {
        [Display(Name = "Iscritto")]
        Attivo,
        [Display(Name = "Cancellato")]
        Cancellato,
        [Display(Name = "Disattivo da ricompilazione")]
        Disattivo,
    }

    /// <summary>
    /// Same members, values and labels as StatoCittadinoListaGenerale, but a separate type, so
    /// values need a cast or a mapping to cross between the two lists.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoCittadinoListaSezionale
    {
        [Display(Name = "Iscritto")]
        Attivo,
        [Display(Name = "Cancellato")]
        Cancellato,
        [Display(Name = "Disattivo da ricompilazione")]
        Disattivo,
    }

    /// <summary>
    /// Nascita is 0 and the default. NonDisponibile is last, at 6, so adding a new act type before
    /// it renumbers NonDisponibile.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoCivileTipoAtto
    {
        [Display(Name = "Nascita")]
        Nascita,
        [Display(Name = "Matrimonio")]
        Matrimonio,
        [Display(Name = "Morte")]
        Morte,
        [Display(Name = "Cittadinanza")]
        Cittadinanza,
        [Display(Name = "Pubblicazioni Matrimonio")]
        PubblicazioniMatrimonio,
        [Display(Name = "Unione Civile")]
        UnioneCivile,
        [Display(Name = "Non Disponibile")]
        NonDisponibile,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoComunicato
    {
        DaComunicare,
        GiaComunicato,
        DaNonComunicare,
        InLavorazione,
    }

    /// <summary>
    /// InCorso is 0 and the default. ElencoCompleto (5) follows the four outcome states in the same
    /// numbering, so it is stored and serialized like any other state value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoIstruttorie
    {
        [Display(Name = "In Corso")]
        InCorso,
        [Display(Name = "Completata Positivamente")]
        CompletataPositivamente,
        [Display(Name = "Completata Parzialmente")]
        CompletataParzialmente,
        [Display(Name = "Completata Negativamente")]
        CompletataNegativamente,
        [Display(Name = "Annullata")]
        Annullata,
        [Display(Name = "Elenco Completo")]
        ElencoCompleto,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoLevaMilitare
    {
        DaAvviare,
        Avviata,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoNotificaPEInforma
    {
        [Display(Name = "Da Notificare")]
        DaNotificare,
        [Display(Name = "Notificato")]
        Notificato,
        [Display(Name = "Notifica Non Necessaria")]
        NotificaNonNecessaria,
    }

    /// <summary>
    /// This enum has no XmlType attribute. Libero 0, Aperto 1, Chiuso 2, Entrambi 3.
    /// </summary>
    public enum StatoNucleo
    {
        Libero,
        Aperto,
        Chiuso,
        Entrambi
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoPersonaleAiSeggi
    {
        Effettivi,
        Supplenti,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoPratiche
    {
        Attiva,
        Disattiva,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoStampaEmissioneTessere
    {
        Conclusa,
        Annullata,
        Interrotta,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatoTessera
    {
        InCarico,
        Assegnata,
        Stampata,
    }

    /// <summary>
    /// The member names are upper case with underscores and serialize exactly so. NON_DISPONIBILE
    /// is 0 and so the default when no validation result is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum StatoValidazioneCF
    {
        NON_DISPONIBILE,
        DATI_ANAGRAFICI_VALIDATI,
        DATI_ANAGRAFICI_NON_VALIDATI,
    }

    /// <summary>
    /// Success is 0, so an uninitialized Status reads as Success, not Error. Code that needs a
    /// failure signal must set Warning (1) or Error (2) explicitly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum Status
    {
        Success,
        Warning,
        Error,
    }

    /// <summary>
    /// Same member list and values as StatusPermessiSoggiorno, including the
    /// PermessoSoggiornoPermenente spelling, but without Display labels and as a separate type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatusAnagrafe
    {
        NonApplicabile,
        NoPermessoSoggiorno,
        PermessoSoggiornoTemporaneo,
        PermessoSoggiornoPermenente,
    }

    /// <summary>
    /// InCarico is 0 and the default card state. The revocation and return states occupy 2 to 11.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatusCarta
    {
        [Display(Name = "In Carico")]
        InCarico,
        [Display(Name = "Emessa")]
        Emessa,
        [Display(Name = "Deteriorata")]
        Deteriorata,
        [Display(Name = "Rubata")]
        Rubata,
        [Display(Name = "Smarrita")]
        Smarrita,
        [Display(Name = "Annullata")]
        Annullata,
        [Display(Name = "Rinnovata")]
        Rinnovata,
        [Display(Name = "Revocata Provvedimento Autorità Giudiziaria")]
        RevocataProvvedimentoAutoritaGiudiziaria,
        [Display(Name = "Revocata Atti Amministrativi")]
        RevocataAttiAmministrativi,
        [Display(Name = "Restituzione Decesso")]
        RestituzioneDecesso,
        [Display(Name = "Restituzione Altri Motivi")]
        RestituzioneAltriMotivi,
        [Display(Name = "Revocata Circolare 23")]
        RevocataCircolare23,
        /// <summary>
        /// NonDefinito (12) is displayed as "TUTTE", so a list that shows Display names presents it
        /// under that label and not under its member name.
        /// </summary>
        [Display(Name = "TUTTE")]
        NonDefinito,
        [Display(Name = "Status Valido")]
        StatusValido,
        // Members the WebApplication.Common code compares with; they have no counterpart above.
        [Display(Name = "Revocabile")]
        Revocabile,
        [Display(Name = "Non Revocabile")]
        NonRevocabile,
        [Display(Name = "Riprodotta CODA")]
        RiprodottaCODA,
        /// <summary>
        /// The appended members take 14 to 17 after StatusValido (13), ending with
        /// CancellataDistrutta at 17.
        /// </summary>
        [Display(Name = "Cancellata Distrutta")]
        CancellataDistrutta,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatusConservazione
    {
        NonDisponibile,
        DaConservare,
        Conservato,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatusFascicolo
    {
        InFormazione,
        Formato,
        Chiuso,
    }

    /// <summary>
    /// The Display labels differ from the member names only here. Since the values match
    /// StatusAnagrafe position by position, an int cast from StatusAnagrafe keeps each meaning.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StatusPermessiSoggiorno
    {
        [Display(Name = "Non Applicabile")]
        NonApplicabile,
        [Display(Name = "Senza Permesso di Soggiorno")]
        NoPermessoSoggiorno,
        [Display(Name = "Permesso di Soggiorno Temporaneo")]
        PermessoSoggiornoTemporaneo,
        [Display(Name = "Permesso di Soggiorno Permanente")]
        PermessoSoggiornoPermenente,
    }

    /// <summary>
    /// Values rise in declaration order from IDisponibile = 0 to Chiudibile = 8. Any ordering
    /// comparison on phases depends on this order staying unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum StraordinariaFase
    {
        IDisponibile,
        IAvviata,
        IIDisponibile,
        IIAvviata,
        ProseguimentoDisponibile,
        IIIAvviata,
        DiciottenniAvviata,
        BloccoListeAvviata,
        Chiudibile,
    }

    /// <summary>
    /// NessunoDefinito is 0, so an unset confirmation type defaults to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum TipiConfermoEmigrazione
    {
        NessunoDefinito,
        CancellazioneAPRComune,
        CancellazioneEstero,
        CancellazioneIrreperibilita,
        RestituzioneSenzaProvvedimento,
    }

    /// <summary>
    /// PersonaLeggittima is 0 and the default. Ufficio is 1, and the member name is serialized with
    /// its spelling as written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum TipiIstanza
    {
        PersonaLeggittima,
        Ufficio,
    }
}

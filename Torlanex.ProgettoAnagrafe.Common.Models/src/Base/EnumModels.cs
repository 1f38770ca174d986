/*
 * Shared enumerations used as filters, phases, statuses and endpoint selectors. Every member takes
 * an implicit value counting up from zero in declaration order, so inserting or reordering members
 * shifts the numbers of all later members and changes what a stored or transmitted integer means.
 * XmlSerializer writes enums by member name, so renaming a member changes the serialized text.
 * Every enum except Ambiente carries the same XmlType namespace. The Display attributes on a few
 * members only supply UI labels and change neither names nor numbers.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    /// <summary>
    /// Unlike the other enums this one has no XmlType attribute, so it carries no explicit XML type
    /// namespace. Nessuno is 0 and is therefore what an unassigned Ambiente field holds; TEST is 1,
    /// PRE_SUBENTRO 2 and SUBENTRO 3.
    /// </summary>
    public enum Ambiente {Nessuno,TEST, PRE_SUBENTRO, SUBENTRO};

    /// <summary>
    /// Members come in consecutive pairs, each name ending in Soap followed by the same name ending
    /// in Soap12. Each Soap member therefore has an even value and its Soap12 partner the next odd
    /// one: UfficialiSoap is 0, UfficialiSoap12 is 1 and LuoghiEventoSoap is 2. The pairing holds
    /// only if a new service adds both members together. Appending them after NumeratoriSoap12
    /// (177) leaves every existing value unchanged.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum EndpointConfiguration
    {
        UfficialiSoap,
        UfficialiSoap12,
        LuoghiEventoSoap,
        LuoghiEventoSoap12,
        UfficiSoap,
        UfficiSoap12,
        CauseMorteSoap,
        CauseMorteSoap12,
        ArchivioTestiSoap,
        ArchivioTestiSoap12,
        RitiMatrimonioSoap,
        RitiMatrimonioSoap12,
        ComuniSoap,
        ComuniSoap12,
        CittadiniStatoCivileSoap,
        CittadiniStatoCivileSoap12,
        StatiSoap,
        StatiSoap12,
        StatiCiviliSoap,
        StatiCiviliSoap12,
        AttiStatoCivileSoap,
        AttiStatoCivileSoap12,
        CittadiniSoap,
        CittadiniSoap12,
        StatoCivileParametriSoap,
        StatoCivileParametriSoap12,
        DocumentiSoap,
        DocumentiSoap12,
        IstruttorieAmministrativeSoap,
        IstruttorieAmministrativeSoap12,
        AllegatiSoap,
        AllegatiSoap12,
        StatoCivileProcedimentiSoap,
        StatoCivileProcedimentiSoap12,
        NucleiSoap,
        NucleiSoap12,
        EnteSoap,
        EnteSoap12,
        AttiSoap,
        AttiSoap12,
        RegistriSoap,
        RegistriSoap12,
        TipiAllegatiSoap,
        TipiAllegatiSoap12,
        ReportSoap,
        ReportSoap12,
        EntiEsterniSoap,
        EntiEsterniSoap12,
        ConsolatiSoap,
        ConsolatiSoap12,
        CertificatiSoap,
        CertificatiSoap12,
        FirmeSoap,
        FirmeSoap12,
        VincoliSoap,
        VincoliSoap12,
        PraticheCertificazioniSoap,
        PraticheCertificazioniSoap12,
        DirittiSoap,
        DirittiSoap12,
        MotiviEmissioneSoap,
        MotiviEmissioneSoap12,
        ProcedimentiSoap,
        ProcedimentiSoap12,
        AppIOSoap,
        AppIOSoap12,
        ResponsabiliAreaSoap,
        ResponsabiliAreaSoap12,
        ANPRServicesSoap,
        ANPRServicesSoap12,
        MAILSoap,
        MAILSoap12,
        NumeratoriProcedimentiSoap,
        NumeratoriProcedimentiSoap12,
        CittadiniPermessiSoggiornoSoap,
        CittadiniPermessiSoggiornoSoap12,
        RettificheSoap,
        RettificheSoap12,
        RegistriCertificatiSoap,
        RegistriCertificatiSoap12,
        ParametriSoap,
        ParametriSoap12,
        PraticheSoap,
        PraticheSoap12,
        DocumentiLottiSoap,
        DocumentiLottiSoap12,
        BaseSoap,
        BaseSoap12,
        PermessiUtentiSoap,
        PermessiUtentiSoap12,
        TitoliStudioSoap,
        TitoliStudioSoap12,
        ProfessioniSoap,
        ProfessioniSoap12,
        ToponimiSoap,
        ToponimiSoap12,
        LocalitaSoap,
        LocalitaSoap12,
        CircoscrizioniSoap,
        CircoscrizioniSoap12,
        QuartieriSoap,
        QuartieriSoap12,
        FrazioniSoap,
        FrazioniSoap12,
        DestinazioniUsoSoap,
        DestinazioniUsoSoap12,
        RubricheSoap,
        RubricheSoap12,
        TerritoriEsteriSoap,
        TerritoriEsteriSoap12,
        ProvinceSoap,
        ProvinceSoap12,
        RegioniSoap,
        RegioniSoap12,
        ContinentiSoap,
        ContinentiSoap12,
        PermessiSoggiornoDocumentazioneSoap,
        PermessiSoggiornoDocumentazioneSoap12,
        PensioniSoap,
        PensioniSoap12,
        VaccinazioniSoap,
        VaccinazioniSoap12,
        RelazioniParentelaSoap,
        RelazioniParentelaSoap12,
        LevaMilitareSoap,
        LevaMilitareSoap12,
        EsportazioniSoap,
        EsportazioniSoap12,
        AnagraficaSezioniSoap,
        AnagraficaSezioniSoap12,
        PianoSezioniSoap,
        PianoSezioniSoap12,
        MotiviCancellazioneSoap,
        MotiviCancellazioneSoap12,
        MotiviIscrizioneSoap,
        MotiviIscrizioneSoap12,
        AlbiMotiviSoap,
        AlbiMotiviSoap12,
        StatusTessereSoap,
        StatusTessereSoap12,
        ElettoraleTessereSoap,
        ElettoraleTessereSoap12,
        ElezioniSoap,
        ElezioniSoap12,
        ElettoraliSoap,
        ElettoraliSoap12,
        AlbiSoap,
        AlbiSoap12,
        ElettoraleVerbaliSoap,
        ElettoraleVerbaliSoap12,
        ElettoraliListeMotiviSoap,
        ElettoraliListeMotiviSoap12,
        CommissioneSoap,
        CommissioneSoap12,
        ElettoraleParametriSoap,
        ElettoraleParametriSoap12,
        PermessiModelliSoap,
        PermessiModelliSoap12,
        CittadiniAnnotazioniSoap,
        CittadiniAnnotazioniSoap12,
        ComunicazioniSIATELSoap,
        ComunicazioniSIATELSoap12,
        CensimentiSoap,
        CensimentiSoap12,
        ElettoriSoap,
        ElettoriSoap12,
        ElettoraliCittadinoPenaleSoap,
        ElettoraliCittadinoPenaleSoap12,
        ElettoraliListeSezionaliSoap,
        ElettoraliListeSezionaliSoap12,
        ElettoraliListeGeneraliSoap,
        ElettoraliListeGeneraliSoap12,
        EnteUfficiSoap,
        EnteUfficiSoap12,
        PermessiGruppiSoap,
        PermessiGruppiSoap12,
        NumeratoriSoap,
        NumeratoriSoap12
    }

    /// <summary>
    /// Seven members numbered 0 to 6, with III_18Disponibile at 4; an unset field holds
    /// IDisponibile.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum DinamicaFase
    {
        IDisponibile,
        IAvviata,
        IIDisponibile,
        IIAvviata,
        III_18Disponibile,
        IIIAvviata,
        DiciottenniAvviata,
    }

    /// <summary>
    /// DaNonInviare is 0, so any EMailStatus field left unassigned reads as DaNonInviare; Inviata
    /// is 3.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum EMailStatus
    {
        DaNonInviare,
        NonInviabile,
        DaInviare,
        Inviata,
    }

    /// <summary>
    /// Standard is 0 and is the default, PEC is 1.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum EmailTipo
    {
        Standard,
        PEC
    }

    /// <summary>
    /// InAttesa is 0 and is the value of an unset field.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FaseFinale
    {
        InAttesa,
        ConclusaPositivamente,
        ConclusaNegativamente
    }

    /// <summary>
    /// From Inserita (1) through Pratica_Positiva_Parziale (11) the names and values match
    /// FiltroFasePratiche exactly, so a numeric cast between the two enums keeps those eleven
    /// members. Position 0 differs (Unica here, ElencoCompleto there), position 12 differs
    /// (ConfermaIscrizionePreliminare versus Conferma_Prelimimare_DLG5), and only
    /// FiltroFasePratiche has a member 13.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FasePratiche
    {
        Unica,
        Inserita,
        Richiesta_Accertamento,
        Accertamento_Iniziato,
        Accertamento_Concluso,
        Dispozione_UfficioAnadrafe_Dopo_Accertamento,
        Spedizione_Comune_Cancellazione,
        Ricevimento_Dati_Comune_Cancellazione,
        Preavviso_Rigetto,
        Pratica_Conclusa_Positivamente,
        Pratica_Conclusa_Negativamente,
        Pratica_Positiva_Parziale,
        ConfermaIscrizionePreliminare
    }

    /// <summary>
    /// Two members only, Optanti 0 and TemporaneiEstero 1; an unset field holds Optanti.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum Filtro
    {
        Optanti,
        TemporaneiEstero
    }

    /// <summary>
    /// Tutti is 0 and therefore the default, while TuttiGliErrori is the last member at 7.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroCodiceAllineamento
    {
        Tutti,
        Validati,
        Presenti_Con_Differenze,
        CambioCodiceFiscale,
        Omocodice,
        Presente_Aggiornato_Agenzia_Entrate,
        NonPresente,
        TuttiGliErrori
    }

    /// <summary>
    /// The catch-all ElencoCompleto comes last at 2, so the default value 0 is InCorso.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroCompletamentoPratiche
    {
        InCorso,
        Completate,
        ElencoCompleto
    }

    /// <summary>
    /// Here the catch-all Tutti comes last at 4, unlike FiltroStato and FiltroTipo, so an unset
    /// field holds DaComunicare (0) rather than Tutti.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroComunicato
    {
        DaComunicare,
        GiaComunicato,
        DaNonComunicare,
        InLavorazione,
        Tutti
    }

    /// <summary>
    /// Si is 0, No is 1 and Entrambi is 2; the default is Si.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroDisattivi
    {
        Si,
        No,
        Entrambi
    }

    /// <summary>
    /// ElencoCompleto at 0 is the default, so an unset filter of this type selects the full list
    /// member.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroFasePratiche
    {
        ElencoCompleto,
        Inserita,
        Richiesta_Accertamento,
        Accertamento_Iniziato,
        Accertamento_Concluso,
        Dispozione_UfficioAnadrafe_Dopo_Accertamento,
        Spedizione_Comune_Cancellazione,
        Ricevimento_Dati_Comune_Cancellazione,
        Preavviso_Rigetto,
        Pratica_Conclusa_Positivamente,
        Pratica_Conclusa_Negativamente,
        Pratica_Positiva_Parziale,
        Conferma_Prelimimare_DLG5,
        Pratica_Positiva_ParzialePositiva
    }

    /// <summary>
    /// Deceduto is 0 and is the default; NonDefinito is 3.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroInVita
    {
        Deceduto,
        InVita,
        MortePresunta,
        NonDefinito
    }

    /// <summary>
    /// The Display names feed label lookups through DataAnnotations only. XmlSerializer and the
    /// integer values ignore them, so NonResidente still serializes as NonResidente and equals 3
    /// even though its label reads "Non Residente".
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroResidenza
    {
        [Display(Name = "Residente")]
        Residente,
        [Display(Name = "AIRE")]
        AIRE,
        [Display(Name = "Non Definito")]
        NonDefinito,
        [Display(Name = "Non Residente")]
        NonResidente
    }

    /// <summary>
    /// Maschile is 0 and is the default; NonDefinito is 2.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroSesso
    {
        Maschile,
        Femminile,
        NonDefinito
    }

    /// <summary>
    /// Tutti is 0 and is the default; DaComunicare is last at 4.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStato
    {
        Tutti,
        Valido,
        Da_Rettificare,
        Ricomunicato_dopo_Rettifica,
        DaComunicare
    }

    /// <summary>
    /// ElencoCompleto is last at 4; an unset field holds DaImportare.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStatoAtto
    {
        DaImportare,
        Importato,
        TrascrittoManualmente,
        DaNonImportare,
        ElencoCompleto
    }

    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStatoCivile
    {
        NonConiugato,
        NonDefinito
    }

    /// <summary>
    /// ElencoCompleto is 2; the default is Attiva.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStatoPratiche
    {
        Attiva,
        Disattiva,
        ElencoCompleto
    }

    /// <summary>
    /// Qualsiasi is last at 4; the default is DaVerificare.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStatusSIREA
    {
        DaVerificare,
        DaComunicare,
        Comunicato,
        NonNecessario,
        Qualsiasi
    }

    /// <summary>
    /// Labels differ from member names: NonValido (0) shows as "Non Elettori" and Valido (1) as
    /// "Validi". Code matching on displayed text must use the Display name, while serialization and
    /// numeric storage use the member itself.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroStatusSottoscrizione
    {
        [Display(Name = "Non Elettori")]
        NonValido,
        [Display(Name = "Validi")]
        Valido,
        [Display(Name = "Sottoscrittori presenti più Volte")]
        IscrittoPiuVolteStessaLista,
        [Display(Name = "Sottoscrittori di più Liste")]
        IscrittoPiuVolteListaDiverse,
        [Display(Name = "TUTTI")]
        Tutti
    }

    /// <summary>
    /// Tutti is 0 and is the default; Cancellazione is 3.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroTipo
    {
        Tutti,
        Variazione,
        Iscrizione,
        Cancellazione
    }

    /// <summary>
    /// Fourteen members, with Qualsiasi last at 13; an unset field holds InCorsodiValutazione.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroTipoAttivita
    {
        InCorsodiValutazione,
        daAssegnareSezioneCensimentoFoglioFamiglia,
        AssegnataSezioneCensimentoFoglioFamiglia,
        AssegnazioneNonNecessaria,
        daRettificarePostCensimentoinDetrazione,
        daRettificarePostCensimentoinAumento,
        RettificatoPostCensimento,
        daComunicareStornoQuestionario,
        ComunicatoStornoQuestionario,
        daVerificareDimoraAbitualeCancellazione,
        daVerificareDimoraAbitualeIscrizione,
        daVerificareDomicilio,
        VerificatoDimoraAbitualeCancellazione,
        Qualsiasi
    }

    /// <summary>
    /// ElencoCompleto (3) is not the last member, because InFasePreliminare follows at 4.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroTipoDettagli
    {
        CittadiniNucleoOrigine,
        CittadiniInMovimentazione,
        CittadiniNucleoDestinazione,
        ElencoCompleto,
        InFasePreliminare
    }

    /// <summary>
    /// Iscrizione is 0 and Cancellazione 1 here, but 2 and 3 in FiltroTipo, so converting between
    /// the two enums has to go by name rather than by number.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum FiltroTipoElettorale
    {
        Iscrizione,
        Cancellazione,
        Tutti
    }
}

/*
 * Declares the management kinds as an enum whose members carry explicit numbers from Manuale at 0
 * to StatoCivile_TipoAllegato at 108, with no gaps. Each member has a DataAnnotations Display
 * attribute, and its Name gives a spaced, readable label. Helpers that understand DataAnnotations
 * show that label instead of the raw identifier. Because every number is written out, converting
 * between the integer and the enum is one to one. Several kinds come as a plain member plus
 * Maschio and Femmina members, each with its own number.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// No underlying type is given, so the values are int, and an unset field of this type holds 0,
    /// which is Manuale. A new member should take 109, the next free number, because a repeated
    /// number would make two names compare equal.
    /// </summary>
    public enum TipoGestione
    {
        [Display(Name = "Manuale")]
        Manuale = 0,
        [Display(Name = "Comuni")]
        Comuni = 1,
        [Display(Name = "Comuni Italiani")]
        ComuniItaliani = 2,
        /// <summary>
        /// Stato Civile at 3 has its gendered forms at 5 and 6, while Cittadinanza at 4 has them at
        /// 7 and 8. The offsets differ, so a variant's number can't be worked out by adding a fixed
        /// amount to the base.
        /// </summary>
        [Display(Name = "Stato Civile")]
        StatoCivile = 3,
        [Display(Name = "Cittadinanza")]
        Cittadinanza = 4,
        [Display(Name = "Stato Civile Maschio")]
        StatoCivileMaschio = 5,
        [Display(Name = "Stato Civile Femmina")]
        StatoCivileFemmina = 6,
        [Display(Name = "Cittadinanza Maschio")]
        CittadinanzaMaschio = 7,
        [Display(Name = "Cittadinanza Femmina")]
        CittadinanzaFemmina = 8,
        /// <summary>
        /// The gendered Cittadini kinds at 9 and 10 come before the plain Cittadini at 11, the
        /// reverse of the order used for Stato Civile and Cittadinanza.
        /// </summary>
        [Display(Name = "Cittadini Maschio")]
        CittadiniMaschio = 9,
        [Display(Name = "Cittadini Femmina")]
        CittadiniFemmina = 10,
        [Display(Name = "Cittadini")]
        Cittadini = 11,
        [Display(Name = "Aree Circolazione")]
        AreeCircolazione = 12,
        [Display(Name = "Comuni Esteri")]
        ComuniEsteri = 13,
        [Display(Name = "Intestatari Scheda")]
        IntestatariScheda = 14,
        /// <summary>
        /// The AIRE form follows its base kind directly, 14 then 15, and Procedimento Divorzio at
        /// 30 and 31 follows the same pattern.
        /// </summary>
        [Display(Name = "Intestatari Scheda AIRE")]
        IntestatariSchedaAIRE = 15,
        [Display(Name = "Professioni")]
        Professioni = 16,
        [Display(Name = "Titoli Studio")]
        TitoliStudio = 17,
        [Display(Name = "Continenti")]
        Continenti = 18,
        [Display(Name = "Cittadini Deceduti")]
        CittadiniDeceduti = 19,
        [Display(Name = "Elettorale Motivi Iscrizione")]
        ElettoraleMotiviIscrizione = 20,
        [Display(Name = "Elettorale Motivi Cancellazione")]
        ElettoraleMotiviCancellazione = 21,
        [Display(Name = "Permessi Soggiorno Documentazione")]
        PermessiSoggiornoDocumentazione = 22,
        [Display(Name = "Cittadini Extra UE")]
        CittadiniExtraUE = 23,
        [Display(Name = "Elettorale Albi Iscrizione")]
        ElettoraleAlbiIscrizione = 24,
        [Display(Name = "Elettorale Albi Cancellazione")]
        ElettoraleAlbiCancellazione = 25,
        [Display(Name = "Pratiche Certificazione")]
        PraticheCertificazione = 26,
        /// <summary>
        /// These gendered kinds at 27 and 28 have their plain counterpart much later, at 48, so
        /// related kinds are not grouped by number.
        /// </summary>
        [Display(Name = "Relazione Parentela Maschio")]
        RelazioneParentelaMaschio = 27,
        [Display(Name = "Relazione Parentela Femmina")]
        RelazioneParentelaFemmina = 28,
        [Display(Name = "Territori Esteri")]
        TerritoriEsteri = 29,
        [Display(Name = "Procedimento Divorzio")]
        ProcedimentoDivorzio = 30,
        [Display(Name = "Procedimento Divorzio AIRE")]
        ProcedimentoDivorzioAIRE = 31,
        [Display(Name = "Rettifiche Elenco Completo")]
        RettificheElencoCompleto = 32,
        [Display(Name = "Rettifiche Cognome Nome Sesso Codice Fiscale")]
        RettificheCognomeNomeSessoCodiceFiscale = 33,
        [Display(Name = "Rettifiche Dati Matrimonio")]
        RettificheDatiMatrimonio = 34,
        [Display(Name = "Rettifiche Dati Vedovanza")]
        RettificheDatiVedovanza = 35,
        [Display(Name = "Rettifiche Dati Divorzio")]
        RettificheDatiDivorzio = 36,
        [Display(Name = "Elettorale Sezioni")]
        ElettoraleSezioni = 37,
        /// <summary>
        /// The label uses the identifier's words exactly as written, here and at 39 and 85.
        /// Renaming the member does not update the Display name, so each must be edited on its own
        /// to stay matched.
        /// </summary>
        [Display(Name = "Elettotale Status Tessere Valide")]
        ElettotaleStatusTessereValide = 38,
        [Display(Name = "Elettotale Status Tessere Non Valide")]
        ElettotaleStatusTessereNonValide = 39,
        /// <summary>
        /// Here the base kind comes first, with 40 plain, 41 Maschio and 42 Femmina, which is a
        /// third ordering alongside 3/5/6 and 9/10/11.
        /// </summary>
        [Display(Name = "Cittadini Completi")]
        CittadiniCompleti = 40,
        [Display(Name = "Cittadini Completi Maschio")]
        CittadiniCompletiMaschio = 41,
        [Display(Name = "Cittadini Completi Femmina")]
        CittadiniCompletiFemmina = 42,
        [Display(Name = "Rettifiche Relazione Parentela")]
        RettificheRelazioneParentela = 43,
        [Display(Name = "Rettifiche Data Appartenenza Nucleo")]
        RettificheDataAppartenenzaNucleo = 44,
        [Display(Name = "Cittadini Non Residenti")]
        CittadiniNonResidenti = 45,
        [Display(Name = "Regioni")]
        Regioni = 46,
        [Display(Name = "Toponimi")]
        Toponimi = 47,
        [Display(Name = "Relazione Parentela")]
        RelazioneParentela = 48,
        [Display(Name = "Stati")]
        Stati = 49, 
        /// <summary>
        /// From here on, many identifiers have a StatoCivile_ prefix with an underscore, which the
        /// label turns into a space, so identifier text and label text cannot be used in place of
        /// each other. Values 50 to 52 keep the base-first order.
        /// </summary>
        [Display(Name = "Stato Civile Cittadini")]
        StatoCivile_Cittadini = 50,
        [Display(Name = "Stato Civile Cittadini Maschio")]
        StatoCivile_CittadiniMaschio = 51,
        [Display(Name = "Stato Civile Cittadini Femmina")]
        StatoCivile_CittadiniFemmina = 52,
        [Display(Name = "Stato Civile Ufficiali")]
        StatoCivile_Ufficiali = 53,
        [Display(Name = "Stato Civile Luoghi Evento")]
        StatoCivile_LuoghiEvento = 54,
        [Display(Name = "Stato Civile Procedimenti")]
        StatoCivile_Procedimenti = 55,
        [Display(Name = "Stato Civile Uffici")]
        StatoCivile_Uffici = 56,
        [Display(Name = "Stato Civile Registri")]
        StatoCivile_Registri = 57,
        [Display(Name = "Enti Esterni")]
        EntiEsterni = 58,
        [Display(Name = "Stato Civile Pratiche Certificazione")]
        StatoCivile_PraticheCertificazione = 59,
        [Display(Name = "Stato Civile Cittadini No Anagrafe")]
        StatoCivile_CittadiniNoAnagrafe = 60,
        /// <summary>
        /// Values 61 to 65 form a run of act kinds, but StatoCivile_Atti at 93,
        /// StatoCivile_AttiDocumenti at 97, StatoCivile_AttiDAT at 100 and
        /// StatoCivile_AttiUnioniCivile at 101 lie outside it. A range test of 61 to 65 therefore
        /// does not cover every act kind.
        /// </summary>
        [Display(Name = "Stato Civile Atti Nascita")]
        StatoCivile_AttiNascita = 61,
        [Display(Name = "Stato Civile Atti Matrimonio")]
        StatoCivile_AttiMatrimonio = 62,
        [Display(Name = "Stato Civile Atti Morte")]
        StatoCivile_AttiMorte = 63,
        [Display(Name = "Stato Civile Atti Cittadinanza")]
        StatoCivile_AttiCittadinanza = 64,
        [Display(Name = "Stato Civile Atti Pubblicazioni Matrimonio")]
        StatoCivile_AttiPubblicazioniMatrimonio = 65,
        [Display(Name = "Elettorale Componente Commissione")]
        ElettoraleComponenteCommissione = 66,
        [Display(Name = "Responsabili Area")]
        ResponsabiliArea = 67,
        [Display(Name = "Cittadini Extra UE Completo")]
        CittadiniExtraUECompleto = 68,
        [Display(Name = "Province")]
        Province = 69,
        [Display(Name = "Frazioni")]
        Frazioni = 70,
        [Display(Name = "Quartieri")]
        Quartieri = 71,
        [Display(Name = "Pensioni")]
        Pensioni = 72,
        [Display(Name = "Motivi Emissione")]
        MotiviEmissione = 73,
        [Display(Name = "Diritti")]
        Diritti = 74,
        [Display(Name = "Firme")]
        Firme = 75,
        [Display(Name = "Intestatari Scheda Temporanei")]
        IntestatariSchedaTemporanei = 76,
        [Display(Name = "Stato Civile Riti Matrimonio")]
        StatoCivile_RitiMatrimonio = 77,
        /// <summary>
        /// The Luoghi Evento kinds at 79 to 83 follow the same event order as the act kinds at 61
        /// to 65: Nascita, Matrimonio, Morte, Cittadinanza and Pubblicazione Matrimonio. Value 78
        /// is an extra entry ahead of them, and the general StatoCivile_LuoghiEvento sits at 54.
        /// </summary>
        [Display(Name = "Stato Civile Luoghi Evento Redazione Atto")]
        StatoCivile_LuoghiEventoRedazioneAtto = 78,
        [Display(Name = "Stato Civile Luoghi Evento Nascita")]
        StatoCivile_LuoghiEventoNascita = 79,
        [Display(Name = "Stato Civile Luoghi Evento Matrimono")]
        StatoCivile_LuoghiEventoMatrimono = 80,
        [Display(Name = "Stato Civile Luoghi Evento Morte")]
        StatoCivile_LuoghiEventoMorte = 81,
        [Display(Name = "Stato Civile Luoghi Evento Cittadinanza")]
        StatoCivile_LuoghiEventoCittadinanza = 82,
        [Display(Name = "Stato Civile Luoghi Evento Pubblicazione Matrimonio")]
        StatoCivile_LuoghiEventoPubblicazioneMatrimonio = 83,
        [Display(Name = "Stato Civile Cause Morte")]
        StatoCivile_CauseMorte = 84,
        /// <summary>
        /// This general tessere status kind at 85 comes well after its Valide and Non Valide forms
        /// at 38 and 39.
        /// </summary>
        [Display(Name = "Elettotale Status Tessere")]
        ElettotaleStatusTessere = 85,
        [Display(Name = "Circoscrizioni")]
        Circoscrizioni = 86,
        [Display(Name = "Consolati")]
        Consolati = 87,
        /// <summary>
        /// The label Località has an accented letter that the identifier Localita lacks, so a match
        /// on label text must use the accented form.
        /// </summary>
        [Display(Name = "Località")]
        Localita = 88,
        [Display(Name = "Destinazione Uso")]
        DestinazioneUso = 89,
        [Display(Name = "Rilevatori Censimento")]
        RilevatoriCensimento = 90,
        [Display(Name = "Sezioni Censimento")]
        SezioniCensimento = 91,
        [Display(Name = "Vincoli")]
        Vincoli = 92,
        [Display(Name = "Stato Civile Atti")]
        StatoCivile_Atti = 93,
        [Display(Name = "Permessi Utenti")]
        PermessiUtenti = 94,
        [Display(Name = "Rettifiche Dati Nascita")]
        RettificheDatiNascita = 95,
        [Display(Name = "Stato Civile Cittadini Soggetti Principali")]
        StatoCivile_CittadiniSoggettiPrincipali = 96,
        [Display(Name = "Stato Civile Atti Documenti")]
        StatoCivile_AttiDocumenti = 97,
        [Display(Name = "Stato Civile Rettifiche Elenco Completo")]
        StatoCivile_RettificheElencoCompleto = 98,
        [Display(Name = "Intestatari Scheda Convivenze")]
        IntestatariSchedaConvivenze = 99,
        [Display(Name = "Stato Civile Atti DAT")]
        StatoCivile_AttiDAT = 100,
        [Display(Name = "Stato Civile Atti Unioni Civile")]
        StatoCivile_AttiUnioniCivile = 101,
        /// <summary>
        /// The identifiers at 102 and 103 begin with the singular Rettifica, while every other
        /// rettifiche kind uses Rettifiche, so a search by name prefix must allow for both.
        /// </summary>
        [Display(Name = "Rettifica Dati Istituzione Convivenza Di Fatto")]
        RettificaDatiIstituzioneConvivenzaDiFatto = 102,
        [Display(Name = "Rettifica Dati Risoluzione Convivenza Di Fatto")]
        RettificaDatiRisoluzioneConvivenzaDiFatto = 103,
        [Display(Name = "Elettore Completi")]
        ElettoreCompleti = 104,
        /// <summary>
        /// Rettifiche Elenco Completo exists in three forms, as distinct values: 32 unprefixed, 98
        /// with StatoCivile_ and 105 with Elettorale_.
        /// </summary>
        [Display(Name = "Elettorale Rettifiche Elenco Completo")]
        Elettorale_RettificheElencoCompleto = 105,
        [Display(Name = "Rettifiche Dati Unione Civile")]
        RettificheDatiUnioneCivile = 106,
        [Display(Name = "Rettifiche Dati Scioglimento Unione Civile")]
        RettificheDatiScioglimentoUnioneCivile = 107,
        /// <summary>
        /// Value 108 is the highest, and the trailing comma lets a member at 109 be added below
        /// without editing this line.
        /// </summary>
        [Display(Name = "Stato Civile Tipo Allegato")]
        StatoCivile_TipoAllegato = 108,
    }
}

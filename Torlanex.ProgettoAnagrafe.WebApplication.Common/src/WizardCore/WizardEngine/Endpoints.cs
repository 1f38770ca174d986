/*
 * Holds the relative URL paths of the server's web API as string constants, covering civil-status
 * acts and their annotations, lookup tables, registers, reports, citizens and shared cross-module
 * calls. The class has no behaviour of its own. Each value is only useful while it matches a route
 * the server exposes.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

/// <summary>
/// The members are const, so the compiler copies each value into every place that uses it. After a
/// path is edited, every project that references it must be rebuilt.
/// </summary>
internal class Endpoints
{
    public const string AnnotazioneRead = "api/AttiStatoCivile/Annotazione";

    public const string ProcedimentoInCorsoImpostaRiferimento = "api/AttiStatoCivile/ProcedimentoInCorsoImpostaRiferimento";

    public const string ProcedimentoInCorsoRiconoscimentoPaternita = "api/AttiStatoCivile/ProcedimentoInCorsoRiconoscimentoPaternita";

    public const string ProcedimentoInCorsoRiconoscimentoMaternita = "api/AttiStatoCivile/ProcedimentoInCorsoRiconoscimentoMaternita";

    public const string ProcedimentoGetDescrizioneAtto = "api/AttiStatoCivile/ProcedimentoDescrizioneAtto";

    public const string ProcedimentoRead = "api/StatoCivileProcedimenti";

    public const string AttiInsertDatiTrascrizione = "api/AttiStatoCivile/DatiTrascrizione";

    public const string AttiInsertAnnotazione = "api/AttiStatoCivile/InsertAnnotazione";

    public const string AttiInsertAtto = "api/AttiStatoCivile/InsertAtto";

    public const string TabelleComuniRead = "api/Comuni";

    public const string TabelleStatiRead = "api/Stati";

    public const string TabelleEnteRead = "api/Ente";

    public const string TabelleProvinceRead = "api/Province";

    public const string TabelleStatiCiviliRead = "api/StatiCivili";

    public const string TabelleParametriRead = "api/TabelleParametri";

    public const string NumeratoriRilasciaUso = "api/StatoCivileRegistri/NumeratoriRilasciaUso";

    public const string StatoCivileParametri = "api/Parametri";

    public const string AttoLayoutRead = "api/AttiStatoCivile/LayoutRead";

    public const string AttoLayoutGetID = "api/AttiStatoCivile/LayoutGetID";

    public const string AttoStatoCivileRead = "api/AttiStatoCivile/DettaglioAtto";

    public const string GetWizard = "api/Report/GetWizard";

    public const string GetReport = "api/Report/GetReport";

    public const string GetReportXML = "api/Report/GetReportXml";

    public const string GetReportXMLA4 = "api/Report/GetReportXmlA4";

    public const string ProcedimentoInCorsoGet = "api/AttiStatoCivile/ProcedimentoInCorsoV2";

    public const string AnnotazioneLayoutRead = "api/AttiStatoCivile/Annotazione/Layout";

    /// <summary>
    /// This path and several below begin with a slash. Under standard relative-URI resolution, a
    /// leading slash replaces the whole path of a base address. A path without one resolves against
    /// the base address's last directory.
    /// </summary>
    public const string CittadiniStatoCivile = "/api/CittadiniStatoCivile";

    public const string CittadiniAnagrafe = "/api/CittadiniAnagrafe";

    public const string Consolati = "/api/Consolati";

    public const string Common_GeneraEventoRichiestaInfoDati = "api/CommonCross/GeneraEventoRichiestaInfoDati";

    public const string Common_CaricaDati = "api/CommonCross/CaricaDati";

    public const string ArchivioTesti = "/api/ArchivioTesti";

    public const string Base = "/api/Base";

    /// <summary>
    /// Names the same resource as CittadiniStatoCivile but without the leading slash. The two can
    /// therefore resolve to different URLs when the base address has a path.
    /// </summary>
    public const string StatoCivileCittadiniRead = "api/CittadiniStatoCivile";

    public const string RitiMatrimonio = "/api/RitiMatrimonio";

    public const string Luoghi = "/api/LuoghiEvento";

    public const string Ufficiali = "/api/Ufficiali";

    public const string CittadiniStatoCivileGetIdConiuge = "/api/CittadiniStatoCivile/IDConiuge";

    public const string ConvertiNumeroLetterale = "/api/Base/ConvertiNumeroLetterale";
}

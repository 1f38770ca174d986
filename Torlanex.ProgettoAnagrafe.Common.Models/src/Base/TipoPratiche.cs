using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Definisce la tipologia della pratica
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPratiche
{
    /// <summary>
    /// Cambio di indirizzo
    /// </summary>
    CambioIndirizzo,
    /// <summary>
    /// Cambio relazione di parentela
    /// </summary>
    CambioRelazioneParentela,
    /// <summary>
    /// Emigrazione interna
    /// </summary>
    Emigrazione,
    /// <summary>
    /// Emigrazione all?estero
    /// </summary>
    EmigrazioneEstero,
    /// <summary>
    /// Cambio relazione di parentela su AIRE
    /// </summary>
    CambioRelazioneParentelaAIRE,
    /// <summary>
    /// Cambio indirizzo su AIRE
    /// </summary>
    CambioIndirizzoAIRE,
    /// <summary>
    /// Cancellazione per irreperibilita? degli accertamenti anagrafici
    /// </summary>
    CancellazioneIrreperibilitaAccertamentiAnagrafici,
    /// <summary>
    /// Immigrazione
    /// </summary>
    Immigrazione,
    /// <summary>
    /// Immigrazione all?estero
    /// </summary>
    ImmigrazioneEstero,
    /// <summary>
    /// Cancellazione per irreperibilita? degli accertamenti anagrafici su AIRE
    /// </summary>
    CancellazioneIrreperibilitaAccertamentiAnagraficiAIRE,
    /// <summary>
    /// Ricomparsa da irreperibilita?
    /// </summary>
    RicomparsaDaIrreperibilita,
    /// <summary>
    /// Iscrizione per altri motivi
    /// </summary>
    IscrizioneAltriMotivi,
    /// <summary>
    /// Cancellazione per Altri Motivi
    /// </summary>
    CancellazioneAltriMotivi,
    /// <summary>
    /// Cancellazione per irreperibilita? del censimento
    /// </summary>
    CancellazioneIrreperibilitaCensimento,
    /// <summary>
    /// Iscrizione Anagrafe Temporanea
    /// </summary>
    IscrizioneAnagrafeTemporanea,
    /// <summary>
    /// Cancellazione Anagrafe Temporanea
    /// </summary>
    CancellazioneAnagrafeTemporanea,
    /// <summary>
    /// Rimpatrio Iscrizione in APR del comune
    /// </summary>
    RimpatrioAIRENelComune,
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia della pratica di immigrazione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPraticaIscrizione
{
    /// <summary>
    /// Immigrazione dall?interno
    /// </summary>
    Immigrazione,

    /// <summary>
    /// Immigrazione dall?estero
    /// </summary>
    ImmigrazioneEstero,

    /// <summary>
    /// Ricomparsa da irreperibili
    /// </summary>
    RicomparsaIrreperibilita,

    /// <summary>
    /// Iscrizione da altri motivi
    /// </summary>
    AltriMotivi,

    /// <summary>
    /// Iscrizione Anagrafe Temporanea
    /// </summary>
    IscrizioneAnagrafeTemporanea,
}

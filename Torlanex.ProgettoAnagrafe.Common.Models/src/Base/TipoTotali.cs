using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica la tipologia dei totali
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoTotali
{
    /// <summary>
    /// Iscrizioni con età maggiore di anni 18 o 16 per le comunicazioni di immigrazione
    /// </summary>
    IscrittiMaggioreEta,

    /// <summary>
    /// Iscrizioni per altri motivi
    /// </summary>
    IscrittiAltriMotivi,

    /// <summary>
    /// Cancellazioni in genere
    /// </summary>
    Cancellazioni,

    /// <summary>
    /// Ristrutturazioni di indirizzo o di dati anagrafici
    /// </summary>
    Ristrutturazione,

    /// <summary>
    /// Rettifiche generalità
    /// </summary>
    RettificheGeneralita
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina il tipo di revisione di dettaglio
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRevisioneDettaglio
{
    /// <summary>
    /// Revisione di cancellazione
    /// </summary>
    Cancellazione,

    /// <summary>
    /// Revisione di iscrizione
    /// </summary>
    Iscrizione,

    /// <summary>
    /// Revisione uno che cancella e iscrie
    /// </summary>
    CancellazioneIscrizione,

    /// <summary>
    /// Tutte le rettifiche generiche
    /// </summary>
    RettificheNonSoggetteRevisioni,
}

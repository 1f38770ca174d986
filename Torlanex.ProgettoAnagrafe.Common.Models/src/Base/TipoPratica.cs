using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica il tipo pratica
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPratica
{
    /// <summary>
    /// NonSpecificata is value 0, so an unset practice type is distinguishable from Iscrizione and
    /// Cancellazione.
    /// </summary>
    NonSpecificata,
    Iscrizione,
    Cancellazione
}

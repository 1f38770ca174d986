using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica la tipologia di stato dell?accertamento
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusConclusioneAccertamento
{
    /// <summary>
    /// The member named NonDispobile is value 0 and the default. Its spelling is part of the
    /// serialized name.
    /// </summary>
    NonDispobile,
    ConfermaIscrizione,
    ConfermaCancellazione,
    /// <summary>
    /// ConclusioneNegativa is value 3.
    /// </summary>
    ConclusioneNegativa,
}

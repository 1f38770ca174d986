using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica la tipologia di stato dell?accertamento
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusAccertamento
{
    /// <summary>
    /// InCorso is value 0, so a new check defaults to in progress.
    /// </summary>
    InCorso,

    ConfermaIscrizione,

    ConfermaCancellazione, 

    AccertamentoSospeso,

    /// <summary>
    /// AccertamentoNegativo is the last member, value 4. Stored statuses depend on this order.
    /// </summary>
    AccertamentoNegativo,
}

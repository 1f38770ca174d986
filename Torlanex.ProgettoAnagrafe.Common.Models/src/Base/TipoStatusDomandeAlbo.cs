using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica il tipo stato della domanda per l'albo
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusDomandeAlbo
{
    /// <summary>
    /// DaIscrivere is value 0, the default status of a new application.
    /// </summary>
    DaIscrivere,
    Iscritto,
    Cancellato
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia di personale ai seggi
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPersonaleAiSeggi
{
    /// <summary>
    /// Scrutatore
    /// </summary>
    Scrutatore,
    /// <summary>
    /// Presidente di Seggio
    /// </summary>
    PresidenteDiSeggio,
    /// <summary>
    /// Segretario
    /// </summary>
    Segretatario
}

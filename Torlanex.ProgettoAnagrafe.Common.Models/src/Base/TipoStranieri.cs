using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia del filtro per Stranieri
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStranieri
{
    /// <summary>
    /// Comunitari is value 0, the default filter. Entrambi, value 2, selects both groups.
    /// </summary>
    Comunitari,
    ExtraComunitari,
    Entrambi
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia della residenza censuaria
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoResidenzaCensuaria
{
    /// <summary>
    /// NonDefinito is value 0, so an unset census residence is neither family nor cohabitation.
    /// </summary>
    NonDefinito,
    Famiglia,
    Convivenza
}

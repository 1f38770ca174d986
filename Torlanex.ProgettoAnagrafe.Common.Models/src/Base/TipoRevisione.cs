using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica la tipologia di revisione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRevisione
{
    /// <summary>
    /// revisione semestrale
    /// </summary>
    Semestrale,
    /// <summary>
    /// revisione dinamica
    /// </summary>
    Dinamica,
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Identifica una dicishiarazione sostitutiva
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoTesto
{
    /// <summary>
    /// DichiarazioneSostitutiva is value 0, the default text type.
    /// </summary>
    DichiarazioneSostitutiva,

    TestoStatoCivile
}

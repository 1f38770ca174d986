using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di stampa delle tessere elettorali
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStampe
{
    /// <summary>
    /// Tessere is value 0, so cards are printed rather than labels by default.
    /// </summary>
    Tessere,

    Etichette,
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina il tipo dell'informazione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoSpecieDato
{
    /// <summary>
    /// Cittadino is value 0, the default kind of information.
    /// </summary>
    Cittadino,

    Dettaglio,
}

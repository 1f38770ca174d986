using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta lo status dell'invio verso toponomastica (La toponomastica va integrata all'atto principale
/// non in allegato im ANSC
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusInvio
{
    /// <summary>
    /// NonApplicabile is value 0, so records default to needing no send.
    /// </summary>
    NonApplicabile,
    DaInviare,
    /// <summary>
    /// Inviato is the last member, value 2.
    /// </summary>
    Inviato,
}

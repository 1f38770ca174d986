using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta lo stato dell'atto di stato civile in relazione all'invio dei dati SIREA
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusSIREA
{
    /// <summary>
    /// DaVerificare is value 0, so a deed starts as to be checked.
    /// </summary>
    DaVerificare,
    DaComunicare,
    Comunicato,
    /// <summary>
    /// NonNecessario is value 3, last, not the default.
    /// </summary>
    NonNecessario,
}

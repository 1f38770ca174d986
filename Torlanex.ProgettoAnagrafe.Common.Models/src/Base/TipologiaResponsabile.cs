using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia del responsabile (ove sia presente)
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipologiaResponsabile
{
    /// <summary>
    /// ResponsabileArea is value 0, the default when no responsible party is chosen.
    /// </summary>
    ResponsabileArea,
    CommissioneElettorale,
    AgenteAccertatore,
    RilevatoreCensimento,
    ANAGRAFE,
    // Members the WebApplication.Common code compares with; they have no counterpart above.
    ELETTORALE
}

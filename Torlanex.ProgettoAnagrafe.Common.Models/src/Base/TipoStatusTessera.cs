using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta lo stato della tessera elettorale (valida, annullata, Tutti)
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatusTessera
{
    /// <summary>
    /// Valida is value 0. Tutti, value 2, is a filter choice and not a card state.
    /// </summary>
    Valida,
    NonValida,
    Tutti,
    // Members the WebApplication.Common code compares with; they have no counterpart above.
    Empty,
    EmissioneTessere,
    MotivoAnnullo
}

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tornata per la revisione dinamica
/// </summary>
public enum TipoTornata
{
    /// <summary>
    /// Values are 0, 1 and 2 for I, II and III. There is no XmlType attribute here.
    /// </summary>
    I, II,III
}

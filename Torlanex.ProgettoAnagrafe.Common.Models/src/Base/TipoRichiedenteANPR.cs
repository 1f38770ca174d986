using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia del richiedente ANPR
/// </summary>
[XmlType(Namespace = "http://tempuri.org/")]
public enum TipoRichiedenteANPR
{
    /// <summary>
    /// Values are explicit, so reordering these lines does not change the stored numbers 0, 1 and
    /// 2.
    /// </summary>
    NESSUNO = 0,
    Richiedente_diverso_da_Intestatario = 1,
    Intestatario_uguale_al_richiedente = 2,
}

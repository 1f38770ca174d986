using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia della notifica da inviare
/// </summary>
[XmlType(Namespace = "http://tempuri.org/")]
public enum TipoTipologiaNotifica
{
    /// <summary>
    /// Cittadino
    /// </summary>
    Cittadino,
    /// <summary>
    /// Tutti, ossia il cittadino deve abilitare il ricevimento delle notifiche
    /// </summary>
    Tutti,
    /// <summary>
    /// Argomento da definire
    /// </summary>
    Argomento
}

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta lo status di una persona nell'ambito di una lista aggiunta
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatoListaAggiunta
{
    /// <summary>
    /// DaIscrivere is value 0, so new entries start as to be enrolled.
    /// </summary>
    DaIscrivere,

    Iscritto,

    DaCancellare,

    Cancellato,

    /// <summary>
    /// Annullato is the last member, value 4.
    /// </summary>
    Annullato,
}

/*
 * Italiana is value 0 and so the default; the four Estera variants take values 1 to 4.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

[XmlType(Namespace = "http://tempuri.org/")]
public enum TipoPA
{
    Italiana,
    Estera,
    EsteraNormeImmigrazione,
    EsteraCauseGiudiziarie,
    EsteraSoloEstera,
}

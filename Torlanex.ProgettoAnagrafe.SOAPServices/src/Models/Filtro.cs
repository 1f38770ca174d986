/*
 * Holds a named filter whose value may be of any type and converts it to and from FiltroDTO. A
 * null DTO yields an empty Filtro, and a null Filtro yields null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class Filtro
{
    [XmlElement(Order = 0)]
    public string? Nome { get; set; }
    /// <summary>
    /// Typed as object, so XmlSerializer must know the runtime type of the value in order to write
    /// it.
    /// </summary>
    [XmlElement(Order = 1)]
    public object? Valore { get; set; }

    public static implicit operator FiltroDTO?(Filtro? d)
    {
        return d == null
            ? null
            : new FiltroDTO
            {
                Nome = d.Nome,
                Valore = d.Valore
            };
    }

    public static implicit operator Filtro?(FiltroDTO? d)
    {
        return d == null
            ? new Filtro()
            : new Filtro
            {
                Nome = d.Nome,
                Valore = d.Valore
            };
    }
}

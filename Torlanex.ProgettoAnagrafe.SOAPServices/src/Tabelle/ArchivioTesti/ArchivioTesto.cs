/*
 * Defines ArchivioTesto as an XML record whose element orders write ID, Tipo, Descrizione and
 * Testo in that sequence, and converts it to and from ArchivioTestiDTO by copying those four
 * fields one to one. The conversion to the DTO is implicit and passes null through; the one back
 * is explicit and never returns null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Tabelle.ArchivioTesti;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ArchivioTesto : IData
{
    /// <summary>
    /// Id dell'archivio testo
    /// </summary>
    [XmlElement(Order = 0)] public int ID { get; set; }
    
    /// <summary>
    /// Tipo dell'archivio testo
    /// </summary>
    [XmlElement(Order = 1)] public TipoTesto Tipo { get; set; }

    /// <summary>
    /// Descrizione dell'archivio testo
    /// </summary>
    [XmlElement(Order = 2)] public string Descrizione { get; set; }

    /// <summary>
    /// Testo dell'archivio testo
    /// </summary>
    [XmlElement(Order = 3)] public string Testo { get; set; }
    
    /// <summary>
    /// A null entry yields null; the strings are copied into the DTO by reference.
    /// </summary>
    public static implicit operator ArchivioTestiDTO?(ArchivioTesto? d)
    {
        if (d == null) return null;
        return new ArchivioTestiDTO
        {
            ID = d.ID,
            Descrizione = d.Descrizione,
            Testo = d.Testo,
            Tipo = d.Tipo
        };
    }

    /// <summary>
    /// Callers must cast; a null DTO becomes a new entry with ID 0, null strings and a default
    /// Tipo.
    /// </summary>
    public static explicit operator ArchivioTesto(ArchivioTestiDTO? d)
    {
        if (d == null) return new ArchivioTesto();
        return new ArchivioTesto
        {
            ID = d.ID,
            Descrizione = d.Descrizione,
            Testo = d.Testo,
            Tipo = d.Tipo
        };
    }
}

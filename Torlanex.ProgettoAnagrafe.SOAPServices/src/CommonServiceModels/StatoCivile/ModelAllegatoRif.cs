/*
 * Defines the XML wire form of a ModelAllegatoRif reference and converts it to and from
 * ModelAllegatoRifDTO. Toward the DTO, a null object or a blank Id yields null. From the DTO, only
 * a null object yields null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType("ModelAllegatoRif", Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class ModelAllegatoRif
{
    /// <summary>
    /// Id gates conversion to the DTO: null, "" or whitespace makes the result null.
    /// </summary>
    [XmlElement(Order = 0)] public string Id { get; set; }
    [XmlElement(Order = 1)] public string IdTipoAllegato { get; set; }
    [XmlElement(Order = 2)] public string? HashAllegato { get; set; }
    [XmlElement(Order = 3)] public string? Descrizione { get; set; }
    [XmlElement(Order = 4)] public string IdStatoAllegato { get; set; }
    [XmlElement(Order = 5)] public string? FlagAttestazione { get; set; }

    public static implicit operator ModelAllegatoRifDTO?(ModelAllegatoRif? d) =>
        d == null || string.IsNullOrWhiteSpace(d.Id)
            ? null
            : new ModelAllegatoRifDTO()
            {
                Id = d.Id,
                IdTipoAllegato = d.IdTipoAllegato,
                HashAllegato = d.HashAllegato,
                Descrizione = d.Descrizione,
                IdStatoAllegato = d.IdStatoAllegato,
                FlagAttestazione = d.FlagAttestazione
            };

    /// <summary>
    /// The ! on IdTipoAllegato and IdStatoAllegato only suppresses nullable analysis and adds no
    /// runtime check, so a null DTO value arrives as null. A DTO with a blank Id converts to a
    /// model that converts back to null.
    /// </summary>
    public static implicit operator ModelAllegatoRif?(ModelAllegatoRifDTO? d) =>
        d == null
            ? null
            : new ModelAllegatoRif()
            {
                Id = d.Id,
                IdTipoAllegato = d.IdTipoAllegato!,
                HashAllegato = d.HashAllegato,
                Descrizione = d.Descrizione,
                IdStatoAllegato = d.IdStatoAllegato!,
                FlagAttestazione = d.FlagAttestazione
            };
}

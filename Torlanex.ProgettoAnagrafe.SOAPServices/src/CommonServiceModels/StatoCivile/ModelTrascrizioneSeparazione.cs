/*
 * Converts ModelTrascrizioneSeparazione to and from ModelTrascrizioneSeparazioneDTO, and defines
 * how it is written as XML. Four own members, ordered 0 to 3, follow the inherited
 * ModelTrascrizione elements. Each implicit operator copies them plus the six inherited members
 * into a new object, and returns null for null input.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ModelTrascrizioneSeparazione : ModelTrascrizione
{
    /// <summary>
    /// As a non-nullable bool this element is always serialized, and it defaults to false when
    /// absent on input.
    /// </summary>
    [XmlElement(Order = 0)]
    public bool RicevutaDaPrivatoCittadino { get; set; }

    [XmlElement(Order = 1)]
    public ModelAttoCollegato AttoMatrimonio { get; set; }

    [XmlElement(Order = 2)]
    public ModelEnteDichiarante SentenzaEcclesiastica { get; set; }

    [XmlElement(Order = 3)]
    public string TipoModificaMatrimonio { get; set; }

    /// <summary>
    /// A null reference converts to null instead of throwing, so callers may assign a possibly null
    /// model straight to the DTO type.
    /// </summary>
    public static implicit operator ModelTrascrizioneSeparazioneDTO?(ModelTrascrizioneSeparazione? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneSeparazioneDTO
        {
            RicevutaDaPrivatoCittadino = d.RicevutaDaPrivatoCittadino,
            AttoMatrimonio = d.AttoMatrimonio,
            SentenzaEcclesiastica = d.SentenzaEcclesiastica,
            TipoModificaMatrimonio = d.TipoModificaMatrimonio,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione,
        };
    }

    /// <summary>
    /// Uses the same member list as the operator above, run in reverse. A member added to only one
    /// side is dropped on the round trip.
    /// </summary>
    public static implicit operator ModelTrascrizioneSeparazione?(ModelTrascrizioneSeparazioneDTO? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneSeparazione
        {
            RicevutaDaPrivatoCittadino = d.RicevutaDaPrivatoCittadino,
            AttoMatrimonio = d.AttoMatrimonio,
            SentenzaEcclesiastica = d.SentenzaEcclesiastica,
            TipoModificaMatrimonio = d.TipoModificaMatrimonio,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione
        };
    }
}

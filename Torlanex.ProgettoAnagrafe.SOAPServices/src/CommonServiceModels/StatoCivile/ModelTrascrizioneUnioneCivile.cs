/*
 * Converts ModelTrascrizioneUnioneCivile to and from ModelTrascrizioneUnioneCivileDTO, adding
 * three ordered elements to the inherited ModelTrascrizione members. Both implicit operators
 * return null for null input. Otherwise they copy the three own and six inherited members into a
 * new object.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ModelTrascrizioneUnioneCivile : ModelTrascrizione
{
    [XmlElement(Order = 0)]
    public string TipoTrascrizione { get; set; }

    [XmlElement(Order = 1)]
    public string TitoloOfficiante { get; set; }

    /// <summary>
    /// ModelSoggetto is nested, so it is serialized as a child element and reaches the DTO by plain
    /// assignment.
    /// </summary>
    [XmlElement(Order = 2)]
    public ModelSoggetto Officiante { get; set; }

    public static implicit operator ModelTrascrizioneUnioneCivileDTO?(ModelTrascrizioneUnioneCivile? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneUnioneCivileDTO
        {
            TipoTrascrizione = d.TipoTrascrizione,
            TitoloOfficiante = d.TitoloOfficiante,
            Officiante = d.Officiante,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione,
        };
    }

    /// <summary>
    /// This is the inverse of the operator above. Both must name the same members for the round
    /// trip to lose no value.
    /// </summary>
    public static implicit operator ModelTrascrizioneUnioneCivile?(ModelTrascrizioneUnioneCivileDTO? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneUnioneCivile
        {
            TipoTrascrizione = d.TipoTrascrizione,
            TitoloOfficiante = d.TitoloOfficiante,
            Officiante = d.Officiante,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione
        };
    }
}

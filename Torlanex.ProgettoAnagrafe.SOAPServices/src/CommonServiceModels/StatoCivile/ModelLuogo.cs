/*
 * Holds a place (municipality, province, country, free-text location, street address, house
 * number, foreign municipality) in the SOAP XML shape. It converts implicitly to and from the
 * shared DTO by copying all ten fields one to one. The two directions differ: only the conversion
 * to the DTO treats a missing municipality id as no place at all.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace ="http://www.softwarehouse.example/webservice/progettoanagrafe")]
public class ModelLuogo
{
    [XmlElement(Order = 0)]
    public string IdComune { get; set; }

    [XmlElement(Order = 1)]
    public string NomeComune { get; set; }

    [XmlElement(Order = 2)]
    public string IdProvincia { get; set; }

    [XmlElement(Order = 3)]
    public string SiglaProvincia { get; set; }

    [XmlElement(Order = 4)]
    public string IdStato { get; set; }

    [XmlElement(Order = 5)]
    public string NomeStato { get; set; }

    [XmlElement(Order = 6)]
    public string Luogo { get; set; }

    [XmlElement(Order = 7)]
    public string Indirizzo { get; set; }

    [XmlElement(Order = 8)]
    public string NumeroCivico { get; set; }

    [XmlElement(Order = 9)]
    public string ComuneEstero { get; set; }

    public static implicit operator ModelLuogoDTO(ModelLuogo d)
    {
        // A blank or whitespace IdComune gives null even when other fields are set. For example, a
        // place with IdComune "" and NomeStato filled in is dropped entirely.
        if (d == null || string.IsNullOrWhiteSpace(d.IdComune)) { return null; }
        return new ModelLuogoDTO()
        {
            IdComune = d.IdComune,
            NomeComune = d.NomeComune,
            IdProvincia = d.IdProvincia,
            SiglaProvincia = d.SiglaProvincia,
            IdStato = d.IdStato,
            NomeStato = d.NomeStato,
            Luogo = d.Luogo,
            Indirizzo = d.Indirizzo,
            NumeroCivico = d.NumeroCivico,
            ComuneEstero = d.ComuneEstero
        };
    }

    public static implicit operator ModelLuogo(ModelLuogoDTO d)
    {
        // Only a null DTO gives null here, so a DTO without IdComune still becomes a fully
        // populated ModelLuogo.
        if (d == null) { return null; }
        return new ModelLuogo()
        {
            IdComune = d.IdComune,
            NomeComune = d.NomeComune,
            IdProvincia = d.IdProvincia,
            SiglaProvincia = d.SiglaProvincia,
            IdStato = d.IdStato,
            NomeStato = d.NomeStato,
            Luogo = d.Luogo,
            Indirizzo = d.Indirizzo,
            NumeroCivico = d.NumeroCivico,
            ComuneEstero = d.ComuneEstero
        };
    }
}

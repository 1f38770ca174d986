/*
 * Represents a civil-status code entry in the XML form used by the SOAP service and converts it
 * implicitly to and from three DTO types. StatiCiviliDTO carries every field; empty LAC and zero
 * IdANPR become null on the way out, and nulls become empty strings and 0 on the way in.
 * StatiCiviliUltimoRowDTO carries only Codice, the three Dati flags and IdANPR.
 * StatiCiviliAttualeDTO carries every field except IdANPR. Each conversion to a DTO returns null
 * for a null input, while each conversion back returns an empty default instance.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
public class StatoCivile : IData
{
    /// <summary>
    /// Each property has an explicit Order, 0 to 10 here, which fixes its place in the serialized
    /// element sequence.
    /// </summary>
    [XmlElement(Order = 0)]
    public string LAC { get; set; }
    [XmlElement(Order = 1)]
    public string Codice { get; set; }
    [XmlElement(Order = 2)]
    public string Descrizione { get; set; }
    [XmlElement(Order = 3)]
    public string Maschio { get; set; }
    [XmlElement(Order = 4)]
    public string Femmina { get; set; }
    [XmlElement(Order = 5)]
    public string CodISTAT { get; set; }
    [XmlElement(Order = 6)]
    public string CodAPR4 { get; set; }
    [XmlElement(Order = 7)]
    public bool DatiMatrimonio { get; set; }
    [XmlElement(Order = 8)]
    public bool DatiVedovanza { get; set; }
    [XmlElement(Order = 9)]
    public bool DatiDivorzio { get; set; }
    [XmlElement(Order = 10)]
    public int IdANPR { get; set; }

    /// <summary>
    /// Only LAC and IdANPR are normalized. A LAC of exactly "" becomes null and an IdANPR of
    /// exactly 0 becomes null, so a negative IdANPR passes through. Every other string is copied as
    /// is, even an empty one.
    /// </summary>
    static public implicit operator StatiCiviliDTO(StatoCivile d)
    {
        if (d == null) return null;
        return new StatiCiviliDTO
        {
            LAC = d.LAC == "" ? null : d.LAC,
            Codice = d.Codice,
            Descrizione = d.Descrizione,
            Maschio = d.Maschio,
            Femmina = d.Femmina,
            CodISTAT = d.CodISTAT,
            CodAPR4 = d.CodAPR4,
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            IdANPR = d.IdANPR == 0 ? null : d.IdANPR
        };
    }
    /// <summary>
    /// Every string falls back to "" for null and IdANPR falls back to 0, so a StatoCivile built
    /// from a non-null DTO holds no null strings. For example, a null LAC becomes "" here and would
    /// become null again on the next outbound conversion.
    /// </summary>
    static public implicit operator StatoCivile(StatiCiviliDTO d)
    {
        if (d == null) return new StatoCivile();
        return new StatoCivile
        {
            Codice = d.Codice ?? "",
            Descrizione = d.Descrizione ?? "",
            Maschio = d.Maschio ?? "",
            Femmina = d.Femmina ?? "",
            CodISTAT = d.CodISTAT ?? "",
            CodAPR4 = d.CodAPR4 ?? "",
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            LAC = d.LAC ?? "",
            IdANPR = d.IdANPR.GetValueOrDefault()
        };
    }
    static public implicit operator StatiCiviliUltimoRowDTO(StatoCivile d)
    {
        if (d == null) return null;
        return new StatiCiviliUltimoRowDTO()
        {
            Codice = d.Codice,
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            IdANPR = d.IdANPR
        };
    }
    /// <summary>
    /// Only Codice, the three flags and IdANPR are filled, so Descrizione, Maschio, Femmina,
    /// CodISTAT, CodAPR4 and LAC stay null. IdANPR is copied directly, without the zero-to-null
    /// mapping used for StatiCiviliDTO.
    /// </summary>
    static public implicit operator StatoCivile(StatiCiviliUltimoRowDTO d)
    {
        if (d == null) return new StatoCivile();
        return new StatoCivile()
        {
            Codice = d.Codice,
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            IdANPR = d.IdANPR
        };
    }
    static public implicit operator StatiCiviliAttualeDTO(StatoCivile d)
    {
        if (d == null) return null;
        return new StatiCiviliAttualeDTO()
        {
            Codice = d.Codice,
            Descrizione = d.Descrizione,
            Maschio = d.Maschio,
            Femmina = d.Femmina,
            CodISTAT = d.CodISTAT,
            CodAPR4 = d.CodAPR4,
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            LAC = d.LAC == "" ? null : d.LAC
        };
    }
    /// <summary>
    /// Unlike the StatiCiviliDTO conversion, Codice, Descrizione and Maschio keep a null value,
    /// while Femmina, CodISTAT, CodAPR4 and LAC fall back to "". IdANPR is not carried and stays 0.
    /// </summary>
    static public implicit operator StatoCivile(StatiCiviliAttualeDTO d)
    {
        if (d == null) return new StatoCivile();
        return new StatoCivile
        {
            Codice = d.Codice,
            Descrizione = d.Descrizione,
            Maschio = d.Maschio,
            Femmina = d.Femmina ?? "",
            CodISTAT = d.CodISTAT ?? "",
            CodAPR4 = d.CodAPR4 ?? "",
            DatiMatrimonio = d.DatiMatrimonio,
            DatiVedovanza = d.DatiVedovanza,
            DatiDivorzio = d.DatiDivorzio,
            LAC = d.LAC ?? ""
        };
    }
}

/*
 * Carries eight counter values for a register as an XML-serializable type, and converts them
 * implicitly to and from NumeratoreDTO by copying each property. The two directions differ on
 * absent data: a null Numeratore maps to null, while a null or partly null DTO maps to a
 * Numeratore filled with defaults.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

// - - - - - - - - - - - - - - Numeratore - - - - - - - - - - - - - - - - - -
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Numeratore : IData
{
    [XmlElement(Order = 0)] public TipoPosizione   UltimaPosizione   { get; set; }
    [XmlElement(Order = 1)] public TipoOcchiello  UltimoOcchiello    { get; set; }
    [XmlElement(Order = 2)] public string         CodiceRegistro     { get; set; }
    [XmlElement(Order = 3)] public short          Anno               { get; set; }
    /// <summary>
    /// This is non-nullable here, while the DTO holds UltimoNr and UltimaData as nullable values. A
    /// DTO null therefore arrives as 0 or DateTime.MinValue and cannot be told apart from a real
    /// zero or minimum date.
    /// </summary>
    [XmlElement(Order = 4)] public int            UltimoNr           { get; set; }
    [XmlElement(Order = 5)] public DateTime       UltimaData         { get; set; }
    [XmlElement(Order = 6)] public bool           InUso              { get; set; }
    [XmlElement(Order = 7)] public int            IDUfficio          { get; set; }

    // DTO conversion
    public static implicit operator NumeratoreDTO(Numeratore d)
    {
        if (d == null) return null;

        // A round trip from a DTO whose UltimoNr is null comes back with UltimoNr 0, not null,
        // because the default was filled in on the way in.
        return new NumeratoreDTO
        {
            UltimaPosizione = d.UltimaPosizione,
            UltimoOcchiello = d.UltimoOcchiello,
            CodiceRegistro = d.CodiceRegistro,
            Anno = d.Anno,
            UltimoNr = d.UltimoNr,
            UltimaData = d.UltimaData,
            InUso = d.InUso,
            IDUfficio = d.IDUfficio
        };
    }

    /// <summary>
    /// UltimoNr and UltimaData are read with GetValueOrDefault, so a DTO in which either one is null
    /// converts with 0 or DateTime.MinValue in its place. A null DTO likewise returns an
    /// empty Numeratore with UltimoNr 0 and UltimaData equal to DateTime.MinValue.
    /// </summary>
    public static implicit operator Numeratore(NumeratoreDTO d)
    {
        if (d == null) return new Numeratore();

        return new Numeratore()
        {
            UltimaPosizione = d.UltimaPosizione,
            UltimoOcchiello = d.UltimoOcchiello,
            CodiceRegistro = d.CodiceRegistro,
            Anno = d.Anno,
            UltimoNr = d.UltimoNr.GetValueOrDefault(),
            UltimaData = d.UltimaData.GetValueOrDefault(),
            InUso = d.InUso,
            IDUfficio = d.IDUfficio
        };
    }
}

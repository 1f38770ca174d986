/*
 * Carries seven values as an XML-serializable type in a fixed namespace and element order.
 * Implicit operators convert it both ways with AltroComuneDTO by copying every property one to
 * one, so either type can be passed where the other is expected.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

// - - - - - - - - - - - - - - AltroComune - - - - - - - - - - - - - - - -
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class AltroComune : IData
{
    /// <summary>
    /// Order sets the sequence of elements in the serialized XML, so changing or reusing a number
    /// alters the message layout that clients read.
    /// </summary>
    [XmlElement(Order = 0)] public int     IDIstruttoria      { get; set; }
    [XmlElement(Order = 1)] public int     IDComune           { get; set; }
    [XmlElement(Order = 2)] public string  ProtocolloNr       { get; set; }
    [XmlElement(Order = 3)] public DateTime ProtocolloData    { get; set; }
    [XmlElement(Order = 4)] public string  NoteDaInviare      { get; set; }
    [XmlElement(Order = 5)] public bool    DaConsolato        { get; set; }
    [XmlElement(Order = 6)] public int     IDConsolato        { get; set; }

    // DTO conversion

    public static implicit operator AltroComuneDTO(AltroComune d)
    {
        // A null source yields null here and in the reverse operator below, so an absent record
        // stays absent through conversion.
        if (d == null) return null;

        return new AltroComuneDTO
        {
            IDIstruttoria = d.IDIstruttoria,
            IDComune = d.IDComune,
            ProtocolloNr = d.ProtocolloNr,
            ProtocolloData = d.ProtocolloData,
            NoteDaInviare = d.NoteDaInviare,
            DaConsolato = d.DaConsolato,
            IDConsolato = d.IDConsolato,
        };
    }

    public static implicit operator AltroComune(AltroComuneDTO d)
    {
        if (d == null) return null;

        return new AltroComune()
        {
            IDIstruttoria = d.IDIstruttoria,
            IDComune = d.IDComune,
            ProtocolloNr = d.ProtocolloNr,
            ProtocolloData = d.ProtocolloData,
            NoteDaInviare = d.NoteDaInviare,
            DaConsolato = d.DaConsolato,
            IDConsolato = d.IDConsolato,
        };
    }
}

/*
 * Forms the general result of the SOAP services and converts it implicitly to and from
 * ResponseInfoDTO by copying each property. The XmlInclude attributes let XmlSerializer write and
 * read the four listed subclasses wherever a ResponseInfo is declared, and it marks each with
 * xsi:type.
 */
using System.Xml;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

// - - - - - - - - - - - - - - ResponseInfo - - - - - - - - - - - - - - - -
[XmlInclude(typeof(ANPRResponseInfo))]
[XmlInclude(typeof(NotificheResponseInfo))]
[XmlInclude(typeof(AllegatoResponseInfo))]
[XmlInclude(typeof(ANSCResponseInfo))]
public class ResponseInfo : IData
{
    /// <summary>
    /// Serialized as a ReturnIntegerDimension wrapper with one child element per integer; a null
    /// array writes no element.
    /// </summary>
    [XmlArray(Order = 0)] public int[]      ReturnIntegerDimension  { get; set; }
    [XmlElement(Order = 1)] public XmlNode  ReturnXML               { get; set; }
    /// <summary>
    /// Typed as object, so XmlSerializer writes xsi:type for the runtime value and throws when that
    /// type is not one it knows.
    /// </summary>
    [XmlElement(Order = 2)] public object   ReturnCode              { get; set; }
    [XmlElement(Order = 3)] public string   InfoCode                { get; set; }
    [XmlElement(Order = 4)] public string   CodaMessaggi            { get; set; }
    [XmlElement(Order = 5)] public bool     PropostaLog             { get; set; }
    [XmlElement(Order = 6)] public bool     Eseguito                { get; set; }
    [XmlElement(Order = 7)] public bool     Bloccate                { get; set; }

    // DTO conversion
    public static implicit operator ResponseInfoDTO(ResponseInfo d)
    {
        if (d == null) return null;

        // The array and the XmlNode are assigned by reference, so the DTO and this object share
        // them and a change through one shows in the other.
        return new ResponseInfoDTO
        {
            ReturnIntegerDimension = d.ReturnIntegerDimension,
            ReturnXML = d.ReturnXML,
            ReturnCode = d.ReturnCode,
            InfoCode = d.InfoCode,
            CodaMessaggi = d.CodaMessaggi,
            PropostaLog = d.PropostaLog,
            Eseguito = d.Eseguito,
            Bloccate = d.Bloccate,
        };
    }

    public static implicit operator ResponseInfo(ResponseInfoDTO d)
    {
        // A null DTO gives an empty ResponseInfo with every flag false and every reference null,
        // never null itself.
        if (d == null) return new ResponseInfo();
        
        return new ResponseInfo()
        {
            ReturnIntegerDimension = d.ReturnIntegerDimension,
            ReturnXML = d.ReturnXML,
            ReturnCode = d.ReturnCode,
            InfoCode = d.InfoCode,
            CodaMessaggi = d.CodaMessaggi,
            PropostaLog = d.PropostaLog,
            Eseguito = d.Eseguito,
            Bloccate = d.Bloccate,
        };
    }

}

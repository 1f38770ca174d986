/*
 * Holds the user name and Postazione sent with SOAP calls, and converts implicitly to and from
 * LogonInfoDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

// - - - - - - - - - - - - - - LogonInfo - - - - - - - - - - - - - - - -
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class LogonInfo
{
    [XmlElement(Order = 0)] public string UserName    { get; set; }
    [XmlElement(Order = 1)] public string Postazione  { get; set; }

    // DTO conversion
    public static implicit operator LogonInfoDTO(LogonInfo l)
    {
        if (l == null) return null;

        return new LogonInfoDTO()
        {
            UserName = l.UserName,
            Postazione = l.Postazione,
        };
    }
    
    public static implicit operator LogonInfo(LogonInfoDTO l)
    {
        // A null DTO becomes an empty LogonInfo with both strings null, rather than null itself,
        // so member access after conversion does not throw; the opposite direction returns null.
        if (l == null) return new LogonInfo();
        
        return new LogonInfo()
        {
            UserName = l.UserName,
            Postazione = l.Postazione,
        };
    }
    
}

/*
 * Holds three inclusion flags for the SOAP contract and copies them both ways with IncludeArgsDTO.
 * Each flag is a bool that defaults to false, so a message that leaves one out turns it off.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class IncludeArgs
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool WebUpdater { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool Scadenze { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool Email { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.IncludeArgsDTO(IncludeArgs d)
        {
            // A null IncludeArgs becomes a null DTO.
            if (d is null) return default!;
            return new()
            {
                WebUpdater = d.WebUpdater,
                Scadenze = d.Scadenze,
                Email = d.Email
            };
        }

        public static implicit operator IncludeArgs(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.IncludeArgsDTO d)
        {
            // A null DTO becomes an IncludeArgs with WebUpdater, Scadenze and Email all false.
            if (d is null) return new();
            return new()
            {
                WebUpdater = d.WebUpdater,
                Scadenze = d.Scadenze,
                Email = d.Email
            };
        }
    }
}

/*
 * Holds a citizen ID, a contact string, a DateTime and a contact-type enum for SOAP serialization.
 * Implicit operators copy these four values one to one, to and from
 * DatiUltimoAccessoUfficiComunaliDTO.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class DatiUltimoAccessoUfficiComunali : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int IDCittadino { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Contatto { get; set; } = default!;

        /// <summary>
        /// Data is a non-nullable DateTime. An element missing from an incoming message leaves it
        /// at DateTime.MinValue, which cannot be told apart from a sent minimum value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime Data { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoContattoCensimento Tipo { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DatiUltimoAccessoUfficiComunaliDTO(DatiUltimoAccessoUfficiComunali d)
        {
            // A null wrapper stays null when converted to the DTO.
            if (d is null) return default!;
            return new()
            {
                IDCittadino = d.IDCittadino,
                Contatto = d.Contatto,
                Data = d.Data,
                Tipo = d.Tipo
            };
        }

        public static implicit operator DatiUltimoAccessoUfficiComunali(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DatiUltimoAccessoUfficiComunaliDTO d)
        {
            // A null DTO becomes an instance with IDCittadino 0, Contatto null and Data at
            // DateTime.MinValue, not null.
            if (d is null) return new();
            return new()
            {
                IDCittadino = d.IDCittadino,
                Contatto = d.Contatto,
                Data = d.Data,
                Tipo = d.Tipo
            };
        }
    }
}

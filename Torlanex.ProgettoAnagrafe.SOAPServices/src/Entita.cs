/*
 * Holds eight string attributes of an Entita for the SOAP contract, and maps them both ways with
 * EntitaDTO from the ServiceDTO namespace. Unlike the census types, it does not implement IData.
 * Every member is a string, so any null field is left out of the serialized XML rather than sent
 * empty.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class Entita
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Organizzazione { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Nome { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Responsabile { get; set; } = default!;

        /// <summary>
        /// EMail, SitoIstituzionale and IndirizzoADS are stored and copied as given, with no format
        /// check in either conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string EMail { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Indirizzo { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Citta { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string SitoIstituzionale { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string IndirizzoADS { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.EntitaDTO(Entita d)
        {
            // Converting a null Entita gives a null EntitaDTO.
            if (d is null) return default!;
            return new()
            {
                Organizzazione = d.Organizzazione,
                Nome = d.Nome,
                Responsabile = d.Responsabile,
                EMail = d.EMail,
                Indirizzo = d.Indirizzo,
                Citta = d.Citta,
                SitoIstituzionale = d.SitoIstituzionale,
                IndirizzoADS = d.IndirizzoADS
            };
        }

        public static implicit operator Entita(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.EntitaDTO d)
        {
            // A null EntitaDTO gives a new Entita with all eight strings null. The serialized
            // element then has no children.
            if (d is null) return new();
            return new()
            {
                Organizzazione = d.Organizzazione,
                Nome = d.Nome,
                Responsabile = d.Responsabile,
                EMail = d.EMail,
                Indirizzo = d.Indirizzo,
                Citta = d.Citta,
                SitoIstituzionale = d.SitoIstituzionale,
                IndirizzoADS = d.IndirizzoADS
            };
        }
    }
}

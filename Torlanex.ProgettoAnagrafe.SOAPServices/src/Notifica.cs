/*
 * Holds a Notifica record for SOAP transport and maps it both ways with NotificaDTO from the
 * ServiceDTO namespace. The six fields are an ID, a timestamp, a type enum, a message, an updated
 * flag and the time of that update. They are copied by name with no validation.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class Notifica
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ID { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime Data { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNotifiche Tipo { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Messaggio { get; set; } = default!;

        /// <summary>
        /// Aggiornato and AggiornatoData are independent. Nothing here clears AggiornatoData when
        /// Aggiornato is false. A never-updated record simply carries DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool Aggiornato { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime AggiornatoData { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.NotificaDTO(Notifica d)
        {
            // A null Notifica converts to a null NotificaDTO.
            if (d is null) return default!;
            return new()
            {
                ID = d.ID,
                Data = d.Data,
                Tipo = d.Tipo,
                Messaggio = d.Messaggio,
                Aggiornato = d.Aggiornato,
                AggiornatoData = d.AggiornatoData
            };
        }

        public static implicit operator Notifica(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.NotificaDTO d)
        {
            // A null NotificaDTO converts to a Notifica with ID 0, both dates at
            // DateTime.MinValue, Tipo at enum value 0, Messaggio null and Aggiornato false.
            if (d is null) return new();
            return new()
            {
                ID = d.ID,
                Data = d.Data,
                Tipo = d.Tipo,
                Messaggio = d.Messaggio,
                Aggiornato = d.Aggiornato,
                AggiornatoData = d.AggiornatoData
            };
        }
    }
}

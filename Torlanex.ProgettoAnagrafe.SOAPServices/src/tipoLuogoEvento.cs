/*
 * Models where an event took place, as either the luogoEccezionale text or an Item that is a
 * comune or a localita, and converts it implicitly to and from tipoLuogoEventoDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoLuogoEvento
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string luogoEccezionale
        {
            get;
            set;
        }

        /// <summary>
        /// The element name comes from Item's runtime type: tipoComune gives comune and
        /// tipoLocalita gives localita, and XmlSerializer cannot write any other type here.
        /// </summary>
        [XmlElement("comune", typeof(tipoComune), Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("localita", typeof(tipoLocalita), Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item
        {
            get;
            set;
        }

        public static implicit operator tipoLuogoEventoDTO(tipoLuogoEvento d)
        {
            if (d == null)
            {
                return null;
            }
            // Item is typed object, so no user-defined conversion applies and the reference is
            // copied: the DTO holds the same tipoComune or tipoLocalita instance.
            return new tipoLuogoEventoDTO()
            {
                luogoEccezionale = d.luogoEccezionale,
                Item = d.Item
            };
        }

        public static implicit operator tipoLuogoEvento(tipoLuogoEventoDTO d)
        {
            if (d == null)
            {
                return new tipoLuogoEvento();
            }
            // Same in reverse; afterwards both objects share one Item instance, so changing it
            // through one is seen through the other.
            return new tipoLuogoEvento()
            {
                luogoEccezionale = d.luogoEccezionale,
                Item = d.Item
            };
        }
    }
}

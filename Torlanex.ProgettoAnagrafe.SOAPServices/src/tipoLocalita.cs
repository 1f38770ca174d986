/*
 * Describes a place by locality, state description, state code and province or county as an XML
 * type in the tipoDato namespace. It is one of the two forms tipoLuogoEvento.Item can take,
 * written as the localita element. Implicit operators copy the four strings to and from
 * tipoLocalitaDTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoLocalita
    {

        /// <summary>
        /// All four elements are optional strings: null ones are left out of the XML, and the rest
        /// are written in Order 0 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneLocalita
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneStato
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceStato
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string provinciaContea
        {
            get;
            set;
        }

        /// <summary>
        /// Null stays null; otherwise the four strings are copied by reference, which shares
        /// nothing mutable since strings are immutable.
        /// </summary>
        public static implicit operator tipoLocalitaDTO(tipoLocalita d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoLocalitaDTO()
            {
                descrizioneLocalita = d.descrizioneLocalita,
                descrizioneStato = d.descrizioneStato,
                codiceStato = d.codiceStato,
                provinciaContea = d.provinciaContea
            };
        }

        public static implicit operator tipoLocalita(tipoLocalitaDTO d)
        {
            if (d == null)
            {
                // A null DTO gives an instance with all four strings null, which serializes to an
                // empty element.
                return new tipoLocalita();
            }
            return new tipoLocalita()
            {
                descrizioneLocalita = d.descrizioneLocalita,
                descrizioneStato = d.descrizioneStato,
                codiceStato = d.codiceStato,
                provinciaContea = d.provinciaContea
            };
        }
    }
}

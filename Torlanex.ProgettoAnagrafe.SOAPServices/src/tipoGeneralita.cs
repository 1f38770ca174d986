/*
 * Maps a record of identity fields such as codiceFiscale, dataNascita and luogoNascita to XML in
 * the tipoDato namespace and converts it implicitly to and from tipoGeneralitaDTO. Surname and
 * name are each a choice between two element names, steered by an enum that is not itself written.
 * The birth date is written only while its Specified flag is true. Both operators copy the choice
 * enums and the flag too, so the XML shape survives a trip through the DTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// XmlInclude lets a tipoGeneralitaEstese instance be written where this type is declared, as
    /// in tipoNotificaCambioResidenza.generalitaSoggetto.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipoGeneralitaEstese))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoGeneralita
    {

        /// <summary>
        /// Form Unqualified writes this element without the tipoDato namespace; the other members
        /// marked this way follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoCodiceFiscale codiceFiscale
        {
            get;
            set;
        }

        /// <summary>
        /// Item is written as cognome or senzaCognome, whichever ItemElementName names, and on
        /// reading the serializer sets ItemElementName to the element it found; leaving the
        /// selector at its default writes the element that the default value names.
        /// </summary>
        [XmlElement("cognome", typeof(string), Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("senzaCognome", typeof(string), Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public string Item
        {
            get;
            set;
        }

        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML; it only chooses the element name for
        /// Item.
        /// </summary>
        [XmlElement(Order = 2)]
        [XmlIgnore]
        public ItemChoiceType ItemElementName
        {
            get;
            set;
        }

        /// <summary>
        /// Same choice scheme as Item: nome or senzaNome, picked by Item1ElementName.
        /// </summary>
        [XmlElement("nome", typeof(string), Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("senzaNome", typeof(string), Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier(nameof(Item1ElementName))]
        public string Item1
        {
            get;
            set;
        }

        [XmlElement(Order = 4)]
        [XmlIgnore]
        public Item1ChoiceType Item1ElementName
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sesso
        {
            get;
            set;
        }

        /// <summary>
        /// DataType date writes only the calendar date, dropping the time of day.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6, Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataNascita
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer writes dataNascita only while this flag is true and sets it when reading
        /// finds the element, so assigning dataNascita without setting the flag leaves the date out
        /// of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNascitaSpecified
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senzaGiorno
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senzaGiornoMese
        {
            get;
            set;
        }

        /// <summary>
        /// luogoNascita holds either a comune or a localita element, as tipoLuogoEvento defines.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoLuogoEvento luogoNascita
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string soggettoAIRE
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string annoEspatrio
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idSchedaSoggettoANPR
        {
            get;
            set;
        }

        /// <summary>
        /// Null maps to null; otherwise all fourteen properties are copied, the choice selectors
        /// and dataNascitaSpecified included, so the DTO can reproduce the same XML.
        /// </summary>
        public static implicit operator tipoGeneralitaDTO(tipoGeneralita d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoGeneralitaDTO()
            {
                codiceFiscale = d.codiceFiscale,
                Item = d.Item,
                ItemElementName = d.ItemElementName,
                Item1 = d.Item1,
                Item1ElementName = d.Item1ElementName,
                sesso = d.sesso,
                dataNascita = d.dataNascita,
                dataNascitaSpecified = d.dataNascitaSpecified,
                senzaGiorno = d.senzaGiorno,
                senzaGiornoMese = d.senzaGiornoMese,
                luogoNascita = d.luogoNascita,
                soggettoAIRE = d.soggettoAIRE,
                annoEspatrio = d.annoEspatrio,
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR
            };
        }

        /// <summary>
        /// A null DTO gives an empty instance: dataNascitaSpecified is false, so no birth date is
        /// written, and both selectors hold their enum defaults.
        /// </summary>
        public static implicit operator tipoGeneralita(tipoGeneralitaDTO d)
        {
            if (d == null)
            {
                return new tipoGeneralita();
            }
            return new tipoGeneralita()
            {
                codiceFiscale = d.codiceFiscale,
                Item = d.Item,
                ItemElementName = d.ItemElementName,
                Item1 = d.Item1,
                Item1ElementName = d.Item1ElementName,
                sesso = d.sesso,
                dataNascita = d.dataNascita,
                dataNascitaSpecified = d.dataNascitaSpecified,
                senzaGiorno = d.senzaGiorno,
                senzaGiornoMese = d.senzaGiornoMese,
                luogoNascita = d.luogoNascita,
                soggettoAIRE = d.soggettoAIRE,
                annoEspatrio = d.annoEspatrio,
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR
            };
        }
    }
}

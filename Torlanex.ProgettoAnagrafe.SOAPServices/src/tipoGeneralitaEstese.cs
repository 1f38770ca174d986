/*
 * Extends tipoGeneralita with idSchedaSoggettoComune and note in the same XML namespace, and
 * converts implicitly to and from tipoGeneralitaEsteseDTO. Its operators repeat the fourteen base
 * assignments before the two new ones rather than calling the base operator. An instance held in a
 * variable typed tipoGeneralita converts through the base operator instead, and the two extended
 * fields are not carried.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoGeneralitaEstese : tipoGeneralita
    {

        /// <summary>
        /// These two elements follow the inherited ones when XmlSerializer writes the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoIdSchedaSoggettoComune idSchedaSoggettoComune
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note
        {
            get;
            set;
        }

        /// <summary>
        /// The inherited fields of tipoGeneralita are copied as the base operator copies them,
        /// followed by the two extended fields.
        /// </summary>
        public static implicit operator tipoGeneralitaEsteseDTO(tipoGeneralitaEstese d)
        {
            // Null maps to null, matching the base operator.
            if (d == null)
            {
                return null;
            }
            // A field added to tipoGeneralita has to be added to this list as well, or it is
            // dropped when an extended record is converted.
            return new tipoGeneralitaEsteseDTO()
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
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR,
                idSchedaSoggettoComune = d.idSchedaSoggettoComune,
                note = d.note
            };
        }

        /// <summary>
        /// A null DTO gives an empty instance; otherwise the inherited fields are copied along with
        /// the two extended ones.
        /// </summary>
        public static implicit operator tipoGeneralitaEstese(tipoGeneralitaEsteseDTO d)
        {
            if (d == null)
            {
                // As in the base class, the empty instance has no birth date written, and
                // idSchedaSoggettoComune and note are both null.
                return new tipoGeneralitaEstese();
            }
            return new tipoGeneralitaEstese()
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
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR,
                idSchedaSoggettoComune = d.idSchedaSoggettoComune,
                note = d.note
            };
        }
    }
}

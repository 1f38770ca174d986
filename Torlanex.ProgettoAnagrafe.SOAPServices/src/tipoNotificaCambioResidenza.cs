/*
 * Defines the XML form of a notice carrying a subject's data, a requesting comune, an operation id
 * and an effective date in the vocabolarioN000Comuni namespace. Implicit operators convert it to
 * and from tipoNotificaCambioResidenzaDTO. The nested generalitaSoggetto and comuneRichiesta are
 * passed by plain assignment, so any implicit conversion their types declare runs there.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// XmlInclude lets the derived tipoNotificaCambioResidenza1 be written where this type is
    /// declared.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tipoNotificaCambioResidenza1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/vocabolarioN000Comuni")]
    public class tipoNotificaCambioResidenza
    {

        /// <summary>
        /// Declared as tipoGeneralita, but through that type's XmlInclude it can also hold a
        /// tipoGeneralitaEstese, written with xsi:type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoGeneralita generalitaSoggetto
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tipoComuneRichiesta comuneRichiesta
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idOperazioneANPR
        {
            get;
            set;
        }

        /// <summary>
        /// No Specified flag goes with this date, so it is always written; an unset value is
        /// DateTime.MinValue, written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataDecorrenza
        {
            get;
            set;
        }

        /// <summary>
        /// Null stays null; otherwise the four members are assigned as they are, and the date is
        /// copied unchanged.
        /// </summary>
        public static implicit operator tipoNotificaCambioResidenzaDTO(tipoNotificaCambioResidenza d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoNotificaCambioResidenzaDTO()
            {
                generalitaSoggetto = d.generalitaSoggetto,
                comuneRichiesta = d.comuneRichiesta,
                idOperazioneANPR = d.idOperazioneANPR,
                dataDecorrenza = d.dataDecorrenza,
            };
        }

        public static implicit operator tipoNotificaCambioResidenza(tipoNotificaCambioResidenzaDTO d)
        {
            if (d == null)
            {
                // A null DTO yields an empty notice whose dataDecorrenza is DateTime.MinValue and
                // whose nested members are null.
                return new tipoNotificaCambioResidenza();
            }
            return new tipoNotificaCambioResidenza()
            {
                generalitaSoggetto = d.generalitaSoggetto,
                comuneRichiesta = d.comuneRichiesta,
                idOperazioneANPR = d.idOperazioneANPR,
                dataDecorrenza = d.dataDecorrenza,
            };
        }
    }
}

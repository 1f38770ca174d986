using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// Element orders restart at 0 here because XmlSerializer orders the derived elements after
    /// those of the base type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoGeneralitaEstese : tipoGeneralita
    {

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
        /// Only the two extended fields are copied; every inherited field of tipoGeneralita is left
        /// unset on the DTO.
        /// </summary>
        public static implicit operator tipoGeneralitaEsteseDTO(tipoGeneralitaEstese d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoGeneralitaEsteseDTO()
            {
                idSchedaSoggettoComune = d.idSchedaSoggettoComune,
                note = d.note
            };
        }

        /// <summary>
        /// A null DTO gives an empty instance, and inherited fields stay at their defaults in both
        /// branches.
        /// </summary>
        public static implicit operator tipoGeneralitaEstese(tipoGeneralitaEsteseDTO d)
        {
            if (d == null)
            {
                return new tipoGeneralitaEstese();
            }
            return new tipoGeneralitaEstese()
            {
                idSchedaSoggettoComune = d.idSchedaSoggettoComune,
                note = d.note
            };
        }
    }
}

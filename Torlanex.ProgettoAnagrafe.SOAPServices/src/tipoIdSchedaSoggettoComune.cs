/*
 * Pairs two string identifiers as an XML type in the tipoDato namespace and converts implicitly to
 * and from tipoIdSchedaSoggettoComuneDTO, giving null for a null object and an empty instance for
 * a null DTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/tipoDato")]
    public class tipoIdSchedaSoggettoComune
    {

        /// <summary>
        /// Both elements are unqualified strings; XmlSerializer leaves out an element whose string
        /// is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idSchedaSoggettoComuneIstat
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idSchedaSoggetto
        {
            get;
            set;
        }

        /// <summary>
        /// Copies both identifiers; a null object stays null.
        /// </summary>
        public static implicit operator tipoIdSchedaSoggettoComuneDTO(tipoIdSchedaSoggettoComune d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoIdSchedaSoggettoComuneDTO()
            {
                idSchedaSoggettoComuneIstat = d.idSchedaSoggettoComuneIstat,
                idSchedaSoggetto = d.idSchedaSoggetto
            };
        }

        public static implicit operator tipoIdSchedaSoggettoComune(tipoIdSchedaSoggettoComuneDTO d)
        {
            if (d == null)
            {
                // The result is an empty, non-null instance with both identifiers null;
                // serialized, it gives an empty element rather than none.
                return new tipoIdSchedaSoggettoComune();
            }
            return new tipoIdSchedaSoggettoComune()
            {
                idSchedaSoggettoComuneIstat = d.idSchedaSoggettoComuneIstat,
                idSchedaSoggetto = d.idSchedaSoggetto
            };
        }
    }
}

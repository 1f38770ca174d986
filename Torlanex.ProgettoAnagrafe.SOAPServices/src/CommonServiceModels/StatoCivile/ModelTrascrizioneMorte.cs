/*
 * Converts ModelTrascrizioneMorte to and from ModelTrascrizioneMorteDTO in both directions, and
 * defines how it is written as XML. The class adds six members to the ones inherited from
 * ModelTrascrizione, and XmlSerializer writes them as elements in their declared Order after the
 * inherited ones. Each implicit operator returns null for null input. Otherwise it builds a new
 * object field by field, so a member added to either type is lost in conversion unless both
 * operators list it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelTrascrizioneMorte : ModelTrascrizione
    {
        /// <summary>
        /// Order values count within this class, so they restart at 0 next to the base type's
        /// members. As a non-nullable DateTime this element is always written, and it stays
        /// DateTime.MinValue when absent on input.
        /// </summary>
        [XmlElement(Order = 0)]
        public DateTime DataUltimoLuogo { get; set; }
        [XmlElement(Order = 1)]
        public string TipoScomparsa { get; set; }
        [XmlElement(Order = 2)]
        public ModelLuogo UltimoLuogo { get; set; }
        [XmlElement(Order = 3)]
        public ModelEnteDichiarante SentenzaMortePresunta { get; set; }
        [XmlElement(Order = 4)]
        public ModelAttoCollegato AnnotazioneMortePresunta { get; set; }
        [XmlElement(Order = 5)]
        public ModelAttoCollegato AttoNascitaDeceduto { get; set; }

        /// <summary>
        /// Copies the six own members and the six inherited ones, from Atto to TipoDichiarazione.
        /// Nested members such as UltimoLuogo are passed by plain assignment.
        /// </summary>
        public static implicit operator ModelTrascrizioneMorteDTO?(ModelTrascrizioneMorte? d)
        {
            if (d == null) return null;
            return new ModelTrascrizioneMorteDTO
            {
                DataUltimoLuogo = d.DataUltimoLuogo,
                TipoScomparsa = d.TipoScomparsa,
                UltimoLuogo = d.UltimoLuogo,
                SentenzaMortePresunta = d.SentenzaMortePresunta,
                AnnotazioneMortePresunta = d.AnnotazioneMortePresunta,
                AttoNascitaDeceduto = d.AttoNascitaDeceduto,
                Atto = d.Atto,
                AttoEstero = d.AttoEstero,
                AutoritaMittente = d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,

            };
        }

        /// <summary>
        /// Runs the operator above in reverse. Both must list the same members for a round trip to
        /// keep every value.
        /// </summary>
        public static implicit operator ModelTrascrizioneMorte?(ModelTrascrizioneMorteDTO? d)
        {
            if (d == null) return null;
            return new ModelTrascrizioneMorte
            {
                DataUltimoLuogo = d.DataUltimoLuogo,
                TipoScomparsa = d.TipoScomparsa,
                UltimoLuogo = d.UltimoLuogo,
                SentenzaMortePresunta = d.SentenzaMortePresunta,
                AnnotazioneMortePresunta = d.AnnotazioneMortePresunta,
                AttoNascitaDeceduto = d.AttoNascitaDeceduto,
                Atto = d.Atto,
                AttoEstero = d.AttoEstero,
                AutoritaMittente = d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,

            };
        }
    }
}

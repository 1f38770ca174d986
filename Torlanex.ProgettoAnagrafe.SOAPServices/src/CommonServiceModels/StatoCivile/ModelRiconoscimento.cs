/*
 * Holds a four-element XmlSerializer contract made of one bool flag and three nested objects. It
 * adds implicit conversions to and from ModelRiconoscimentoDTO that copy each property and map
 * null to null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelRiconoscimento {
        /// <summary>
        /// After deserialization, an omitted Avvenuto element cannot be told apart from an explicit
        /// false.
        /// </summary>
        [XmlElement(Order = 0)]
        public bool Avvenuto { get; set; }

        [XmlElement(Order = 1)]
        public ModelEnteDichiarante Autorizzazione { get; set; }

        [XmlElement(Order = 2)]
        public ModelCertificatoSanitario Certificato { get; set; }

        [XmlElement(Order = 3)]
        public ModelAttoCollegato Atto { get; set; }

        /// <summary>
        /// Copies the flag and assigns the three nested references directly. How those references
        /// map to the DTO's property types is set by their own classes.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelRiconoscimentoDTO(ModelRiconoscimento d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelRiconoscimentoDTO {
                Avvenuto = d.Avvenuto,
                Autorizzazione = d.Autorizzazione,
                Certificato = d.Certificato,
                Atto = d.Atto
            };
        }

        /// <summary>
        /// This is the reverse copy. A null DTO returns null.
        /// </summary>
        public static implicit operator ModelRiconoscimento(Common.Models.StatoCivile.ModelRiconoscimentoDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelRiconoscimento {
                Avvenuto = d.Avvenuto,
                Autorizzazione = d.Autorizzazione,
                Certificato = d.Certificato,
                Atto = d.Atto
            };
        }
    }
}

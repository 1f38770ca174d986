/*
 * Holds a seven-element XmlSerializer contract with ordered fields, plus implicit conversions to
 * and from ModelRegimePatrimonialeDTO that copy every property and map null to null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelRegimePatrimoniale {
        [XmlElement(Order = 0)]
        public string Tipo { get; set; }

        /// <summary>
        /// The class sets no rule between AttoNotarile and the notary fields after it. A missing
        /// AttoNotarile element deserializes to false.
        /// </summary>
        [XmlElement(Order = 1)]
        public bool AttoNotarile { get; set; }

        [XmlElement(Order = 2)]
        public string NomeNotaio { get; set; }

        [XmlElement(Order = 3)]
        public string CognomeNotaio { get; set; }

        [XmlElement(Order = 4)]
        public string DistrettoNotarile { get; set; }

        /// <summary>
        /// Because this is a non-nullable DateTime, it is always serialized, as DateTime.MinValue
        /// when unset, and an absent element reads back as that value.
        /// </summary>
        [XmlElement(Order = 5)]
        public DateTime DataAttoNotarile { get; set; }

        [XmlElement(Order = 6)]
        public string Legge { get; set; }

        /// <summary>
        /// Copies all seven properties into a new DTO. A null source returns null.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelRegimePatrimonialeDTO(ModelRegimePatrimoniale d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelRegimePatrimonialeDTO {
                Tipo = d.Tipo,
                AttoNotarile = d.AttoNotarile,
                NomeNotaio = d.NomeNotaio,
                CognomeNotaio = d.CognomeNotaio,
                DistrettoNotarile = d.DistrettoNotarile,
                DataAttoNotarile = d.DataAttoNotarile,
                Legge = d.Legge
            };
        }

        /// <summary>
        /// This is the reverse copy, with the same null-to-null rule.
        /// </summary>
        public static implicit operator ModelRegimePatrimoniale(Common.Models.StatoCivile.ModelRegimePatrimonialeDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelRegimePatrimoniale {
                Tipo = d.Tipo,
                AttoNotarile = d.AttoNotarile,
                NomeNotaio = d.NomeNotaio,
                CognomeNotaio = d.CognomeNotaio,
                DistrettoNotarile = d.DistrettoNotarile,
                DataAttoNotarile = d.DataAttoNotarile,
                Legge = d.Legge
            };
        }
    }
}

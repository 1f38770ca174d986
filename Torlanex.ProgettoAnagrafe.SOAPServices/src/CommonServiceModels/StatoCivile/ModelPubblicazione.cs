/*
 * Holds an eight-element XmlSerializer contract with ordered fields, plus implicit conversions to
 * and from ModelPubblicazioneDTO. The conversions copy each property one for one and turn null
 * into null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelPubblicazione {
        /// <summary>
        /// No ElementName overrides the property names. The lowercase idProvincia and idComune
        /// therefore appear on the wire exactly as written, next to IdNazione with a capital I.
        /// </summary>
        [XmlElement(Order = 0)]
        public string idProvincia { get; set; }

        [XmlElement(Order = 1)]
        public string Provincia { get; set; }

        [XmlElement(Order = 2)]
        public string idComune { get; set; }

        [XmlElement(Order = 3)]
        public string Comune { get; set; }

        /// <summary>
        /// DataInizio and DataFine are non-nullable, so an omitted element reads back as
        /// DateTime.MinValue and is still written out on serialization.
        /// </summary>
        [XmlElement(Order = 4)]
        public DateTime DataInizio { get; set; }

        [XmlElement(Order = 5)]
        public DateTime DataFine { get; set; }

        [XmlElement(Order = 6)]
        public string IdNazione { get; set; }

        [XmlElement(Order = 7)]
        public string NomeNazione { get; set; }

        /// <summary>
        /// Every field is a string or a DateTime. The new DTO therefore shares nothing mutable with
        /// the source, and later edits to one do not reach the other.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelPubblicazioneDTO(ModelPubblicazione d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelPubblicazioneDTO {
                idProvincia = d.idProvincia,
                Provincia = d.Provincia,
                idComune = d.idComune,
                Comune = d.Comune,
                DataInizio = d.DataInizio,
                DataFine = d.DataFine,
                IdNazione = d.IdNazione,
                NomeNazione = d.NomeNazione
            };
        }

        /// <summary>
        /// This is the reverse copy. A null DTO returns null rather than an empty model.
        /// </summary>
        public static implicit operator ModelPubblicazione(Common.Models.StatoCivile.ModelPubblicazioneDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelPubblicazione {
                idProvincia = d.idProvincia,
                Provincia = d.Provincia,
                idComune = d.idComune,
                Comune = d.Comune,
                DataInizio = d.DataInizio,
                DataFine = d.DataFine,
                IdNazione = d.IdNazione,
                NomeNazione = d.NomeNazione
            };
        }
    }
}

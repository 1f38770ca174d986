/*
 * Holds a two-element XmlSerializer contract with Email and Pec strings, plus implicit conversions
 * to and from ModelRecapitoDTO that copy both values and keep null as null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelRecapito {
        [XmlElement(Order = 0)]
        public string Email { get; set; }

        [XmlElement(Order = 1)]
        public string Pec { get; set; }

        /// <summary>
        /// Both properties are immutable strings, so the new DTO shares no mutable state with its
        /// source.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelRecapitoDTO(ModelRecapito d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelRecapitoDTO {
                Email = d.Email,
                Pec = d.Pec
            };
        }

        public static implicit operator ModelRecapito(Common.Models.StatoCivile.ModelRecapitoDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelRecapito {
                Email = d.Email,
                Pec = d.Pec
            };
        }
    }
}

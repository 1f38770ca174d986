/*
 * Holds a three-element XmlSerializer contract, plus implicit conversions to and from
 * ModelRettificaDTO that copy each property and pass null through as null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelRettifica {
        /// <summary>
        /// eventoCollegato is the only nested object here. Both operators assign it in one step, so
        /// its mapping to the DTO's property type is governed by ModelAttoCollegato. Its lowercase
        /// name is also the XML element name.
        /// </summary>
        [XmlElement(Order = 0)]
        public ModelAttoCollegato eventoCollegato { get; set; }

        [XmlElement(Order = 1)]
        public string dettaglioRettifica { get; set; }

        [XmlElement(Order = 2)]
        public string idTipoRettifica { get; set; }

        /// <summary>
        /// Builds a new DTO from the three properties. A null source returns null.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelRettificaDTO(ModelRettifica d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelRettificaDTO {
                eventoCollegato = d.eventoCollegato,
                dettaglioRettifica = d.dettaglioRettifica,
                idTipoRettifica = d.idTipoRettifica
            };
        }

        /// <summary>
        /// This is the reverse copy into a new service model.
        /// </summary>
        public static implicit operator ModelRettifica(Common.Models.StatoCivile.ModelRettificaDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelRettifica {
                eventoCollegato = d.eventoCollegato,
                dettaglioRettifica = d.dettaglioRettifica,
                idTipoRettifica = d.idTipoRettifica
            };
        }
    }
}

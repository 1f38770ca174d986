/*
 * Holds a nine-element XmlSerializer contract, plus implicit conversions to and from
 * ModelRiconciliazioneDTO. The two directions treat null differently. A null model becomes a null
 * DTO, but a null DTO becomes an empty model, so callers converting from the DTO always receive an
 * object.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelRiconciliazione {
        /// <summary>
        /// Nested objects such as this one are assigned directly by both operators, so their
        /// conversion to the DTO's property types is defined by their own classes.
        /// </summary>
        [XmlElement(Order = 0)]
        public ModelLuogo LuogoEventoMatrimonio { get; set; }

        [XmlElement(Order = 1)]
        public ModelAttoCollegato AttoMatrimonio { get; set; }

        [XmlElement(Order = 2)]
        public ModelEnteDichiarante ProvvedimentoSeparazione { get; set; }

        [XmlElement(Order = 3)]
        public ModelAttoCollegato AttoAccordoSeparazione { get; set; }

        [XmlElement(Order = 4)]
        public ModelAttoCollegato AttoConfermaAccordoSeparazione { get; set; }

        [XmlElement(Order = 5)]
        public ModelAttoCollegato AttoNegoziazioneAssistita { get; set; }

        /// <summary>
        /// DataRiconciliazione and DataEventoMatrimonio are non-nullable. They serialize as
        /// DateTime.MinValue when unset, and an absent element reads back as that value.
        /// </summary>
        [XmlElement(Order = 6)]
        public DateTime DataRiconciliazione { get; set; }

        [XmlElement(Order = 7)]
        public string OfficianteEventoMatrimonio { get; set; }

        [XmlElement(Order = 8)]
        public DateTime DataEventoMatrimonio { get; set; }

        /// <summary>
        /// Copies all nine properties into a new DTO. A null source returns null.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelRiconciliazioneDTO(ModelRiconciliazione d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelRiconciliazioneDTO {
                LuogoEventoMatrimonio = d.LuogoEventoMatrimonio,
                AttoMatrimonio = d.AttoMatrimonio,
                ProvvedimentoSeparazione = d.ProvvedimentoSeparazione,
                AttoAccordoSeparazione = d.AttoAccordoSeparazione,
                AttoConfermaAccordoSeparazione = d.AttoConfermaAccordoSeparazione,
                AttoNegoziazioneAssistita = d.AttoNegoziazioneAssistita,
                DataRiconciliazione = d.DataRiconciliazione,
                OfficianteEventoMatrimonio = d.OfficianteEventoMatrimonio,
                DataEventoMatrimonio = d.DataEventoMatrimonio
            };
        }

        /// <summary>
        /// Here a null DTO does not give null. It yields a new ModelRiconciliazione whose object
        /// and string properties are null and whose two dates are DateTime.MinValue. Converting
        /// that result back produces a non-null DTO, so null in this direction does not round-trip
        /// to null.
        /// </summary>
        public static implicit operator ModelRiconciliazione(Common.Models.StatoCivile.ModelRiconciliazioneDTO d) {
            if (d == null) {
                return new ModelRiconciliazione();
            }

            return new ModelRiconciliazione {
                LuogoEventoMatrimonio = d.LuogoEventoMatrimonio,
                AttoMatrimonio = d.AttoMatrimonio,
                ProvvedimentoSeparazione = d.ProvvedimentoSeparazione,
                AttoAccordoSeparazione = d.AttoAccordoSeparazione,
                AttoConfermaAccordoSeparazione = d.AttoConfermaAccordoSeparazione,
                AttoNegoziazioneAssistita = d.AttoNegoziazioneAssistita,
                DataRiconciliazione = d.DataRiconciliazione,
                OfficianteEventoMatrimonio = d.OfficianteEventoMatrimonio,
                DataEventoMatrimonio = d.DataEventoMatrimonio
            };
        }
    }
}

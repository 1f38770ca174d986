/*
 * Defines the largest contract in this group: twenty-six ordered elements mixing nested objects,
 * strings, bools and DateTime values. It also defines implicit conversions to and from
 * ModelScioglimentoUnioneCivileDTO that copy every property one for one. Both conversions map null
 * to null. Nested objects are handed over by plain assignment, so their own types decide how they
 * cross to the DTO. Serialized element order follows the Order numbers 0 to 25, not the order of
 * the initializer lines.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    /// <summary>
    /// The XmlType namespace scopes these elements, so messages must use the same namespace for
    /// XmlSerializer to fill the properties.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelScioglimentoUnioneCivile {
        /// <summary>
        /// Nested objects like this one are assigned in one step by both conversions below, so no
        /// per-field copying of them happens in this class.
        /// </summary>
        [XmlElement(Order = 0)]
        public ModelAttoCollegato AttoUnioneCivile { get; set; }

        /// <summary>
        /// String properties come out as null when their element is absent. XmlSerializer writes no
        /// element for a null string, unlike the value-type properties, which are always written.
        /// </summary>
        [XmlElement(Order = 1)]
        public string ComprensioneConiuge1 { get; set; }

        [XmlElement(Order = 2)]
        public string MotivoImpedimentoScritturaConiuge1 { get; set; }

        [XmlElement(Order = 3)]
        public string ComprensioneConiuge2 { get; set; }

        [XmlElement(Order = 4)]
        public string MotivoImpedimentoScritturaConiuge2 { get; set; }

        /// <summary>
        /// DataComunicazione and DataConfermaAccordo are non-nullable DateTime values. An unset
        /// value is still serialized, as DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 5)]
        public DateTime DataComunicazione { get; set; }

        /// <summary>
        /// A missing bool element deserializes to false, so RaccomandataAR,
        /// ParteInGiudizioPendente, assegnoMantenimento and the presence flags cannot signal "not
        /// supplied".
        /// </summary>
        [XmlElement(Order = 6)]
        public bool RaccomandataAR { get; set; }

        [XmlElement(Order = 7)]
        public string AltroMezzoDiComunicazione { get; set; }

        [XmlElement(Order = 8)]
        public string IndirizzoComunicazione { get; set; }

        [XmlElement(Order = 9)]
        public bool ParteInGiudizioPendente { get; set; }

        [XmlElement(Order = 10)]
        public string AutoritaGiudiziaria { get; set; }

        [XmlElement(Order = 11)]
        public DateTime DataConfermaAccordo { get; set; }

        [XmlElement(Order = 12)]
        public bool PresenzaConiuge1 { get; set; }

        [XmlElement(Order = 13)]
        public bool PresenzaAvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 14)]
        public ModelSoggetto AvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 15)]
        public string ForoAvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 16)]
        public bool PresenzaConiuge2 { get; set; }

        [XmlElement(Order = 17)]
        public bool PresenzaAvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 18)]
        public ModelSoggetto AvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 19)]
        public string ForoAvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 20)]
        public ModelAttoCollegato AccordoScioglimento { get; set; }

        /// <summary>
        /// With no ElementName, the lowercase names assegnoMantenimento and datiAssegnoMantenimento
        /// become the XML element names as written. Renaming these properties changes the wire
        /// format.
        /// </summary>
        [XmlElement(Order = 21)]
        public bool assegnoMantenimento { get; set; }

        [XmlElement(Order = 22)]
        public string datiAssegnoMantenimento { get; set; }

        /// <summary>
        /// DataEventoUnioneCivile is a string, unlike DataComunicazione and DataConfermaAccordo. It
        /// is written and read as text with no xs:dateTime formatting or parsing, and an absent
        /// element leaves null rather than DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 23)]
        public string DataEventoUnioneCivile { get; set; }

        [XmlElement(Order = 24)]
        public ModelLuogo LuogoEventoUnioneCivile { get; set; }

        [XmlElement(Order = 25)]
        public string OfficianteEventoUnioneCivile { get; set; }

        /// <summary>
        /// Copies all twenty-six properties into a new DTO. A null source returns null before any
        /// member is read. The conversion is implicit, so it runs on assignment or argument passing
        /// without a cast, creating a fresh DTO each time.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelScioglimentoUnioneCivileDTO(ModelScioglimentoUnioneCivile d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelScioglimentoUnioneCivileDTO {
                AttoUnioneCivile = d.AttoUnioneCivile,
                ComprensioneConiuge1 = d.ComprensioneConiuge1,
                MotivoImpedimentoScritturaConiuge1 = d.MotivoImpedimentoScritturaConiuge1,
                ComprensioneConiuge2 = d.ComprensioneConiuge2,
                MotivoImpedimentoScritturaConiuge2 = d.MotivoImpedimentoScritturaConiuge2,
                DataComunicazione = d.DataComunicazione,
                RaccomandataAR = d.RaccomandataAR,
                AltroMezzoDiComunicazione = d.AltroMezzoDiComunicazione,
                IndirizzoComunicazione = d.IndirizzoComunicazione,
                ParteInGiudizioPendente = d.ParteInGiudizioPendente,
                AutoritaGiudiziaria = d.AutoritaGiudiziaria,
                DataConfermaAccordo = d.DataConfermaAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AccordoScioglimento = d.AccordoScioglimento,
                assegnoMantenimento = d.assegnoMantenimento,
                datiAssegnoMantenimento = d.datiAssegnoMantenimento,
                DataEventoUnioneCivile = d.DataEventoUnioneCivile,
                LuogoEventoUnioneCivile = d.LuogoEventoUnioneCivile,
                OfficianteEventoUnioneCivile = d.OfficianteEventoUnioneCivile
            };
        }

        /// <summary>
        /// This is the reverse copy into a new service model. A property listed in one initializer
        /// but not the other is lost on a round trip and comes back at its default.
        /// </summary>
        public static implicit operator ModelScioglimentoUnioneCivile(Common.Models.StatoCivile.ModelScioglimentoUnioneCivileDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelScioglimentoUnioneCivile {
                AttoUnioneCivile = d.AttoUnioneCivile,
                ComprensioneConiuge1 = d.ComprensioneConiuge1,
                MotivoImpedimentoScritturaConiuge1 = d.MotivoImpedimentoScritturaConiuge1,
                ComprensioneConiuge2 = d.ComprensioneConiuge2,
                MotivoImpedimentoScritturaConiuge2 = d.MotivoImpedimentoScritturaConiuge2,
                DataComunicazione = d.DataComunicazione,
                RaccomandataAR = d.RaccomandataAR,
                AltroMezzoDiComunicazione = d.AltroMezzoDiComunicazione,
                IndirizzoComunicazione = d.IndirizzoComunicazione,
                ParteInGiudizioPendente = d.ParteInGiudizioPendente,
                AutoritaGiudiziaria = d.AutoritaGiudiziaria,
                DataConfermaAccordo = d.DataConfermaAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AccordoScioglimento = d.AccordoScioglimento,
                assegnoMantenimento = d.assegnoMantenimento,
                datiAssegnoMantenimento = d.datiAssegnoMantenimento,
                DataEventoUnioneCivile = d.DataEventoUnioneCivile,
                LuogoEventoUnioneCivile = d.LuogoEventoUnioneCivile,
                OfficianteEventoUnioneCivile = d.OfficianteEventoUnioneCivile
            };
        }
    }
}

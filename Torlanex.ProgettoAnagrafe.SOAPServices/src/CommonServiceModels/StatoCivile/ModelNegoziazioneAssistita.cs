/*
 * Defines an XmlSerializer data contract whose twenty-three elements are written in the fixed
 * sequence set by their Order values. It also defines two implicit conversions that copy every
 * property between it and ModelNegoziazioneAssistitaDTO in Common.Models.StatoCivile. Because the
 * conversions are implicit, service code can pass either type where the other is expected, and the
 * compiler inserts the copy. Both directions map null to null, so an absent object stays absent
 * across the boundary.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    /// <summary>
    /// The XmlType namespace puts this type's elements in that namespace when XmlSerializer writes
    /// or reads them, so incoming XML in another namespace does not bind to these properties.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelNegoziazioneAssistita {
        /// <summary>
        /// Order fixes this element's position in the serialized sequence. Once one member has
        /// Order, XmlSerializer requires it on every serialized member, so a new property needs the
        /// next free number, 23 here, or serializer construction fails.
        /// </summary>
        [XmlElement(Order = 0)]
        public string TipoAccordo { get; set; }

        [XmlElement(Order = 1)]
        public bool PresenzaConiuge1 { get; set; }

        [XmlElement(Order = 2)]
        public bool PresenzaAvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 3)]
        public ModelSoggetto AvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 4)]
        public string ForoAvvocatoConiuge1 { get; set; }

        [XmlElement(Order = 5)]
        public bool PresenzaConiuge2 { get; set; }

        [XmlElement(Order = 6)]
        public bool PresenzaAvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 7)]
        public ModelSoggetto AvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 8)]
        public string ForoAvvocatoConiuge2 { get; set; }

        [XmlElement(Order = 9)]
        public ModelAttoCollegato AttoMatrimonio { get; set; }

        [XmlElement(Order = 10)]
        public ModelEnteDichiarante Accordo { get; set; }

        [XmlElement(Order = 11)]
        public DateTime DataRicezioneAttoConiuge1 { get; set; }

        [XmlElement(Order = 12)]
        public string ProtocolloAttoConiuge1 { get; set; }

        [XmlElement(Order = 13)]
        public DateTime DataRicezioneAttoConiuge2 { get; set; }

        [XmlElement(Order = 14)]
        public string ProtocolloAttoConiuge2 { get; set; }

        [XmlElement(Order = 15)]
        public string ricezioneAtto { get; set; }

        [XmlElement(Order = 16)]
        public ModelEnteDichiarante ProvvedimentoAutoritaGiudiziaria { get; set; }

        [XmlElement(Order = 17)]
        public DateTime DataDepositoProvvedimento { get; set; }

        [XmlElement(Order = 18)]
        public DateTime DataComunicazioneProvvedimento { get; set; }

        [XmlElement(Order = 19)]
        public DateTime DataCertifAcquisitaAvvConiuge1 { get; set; }

        [XmlElement(Order = 20)]
        public DateTime DataCertifAcquisitaAvvConiuge2 { get; set; }

        [XmlElement(Order = 21)]
        public string TestoTrascrizione { get; set; }

        [XmlElement(Order = 22)]
        public string TipoProvvedimento { get; set; }

        /// <summary>
        /// Builds a new DTO and copies all twenty-three properties into it. A null source returns
        /// null before any property is read, which avoids a NullReferenceException on
        /// d.TipoAccordo. The conversion runs silently on assignment or argument passing, and each
        /// crossing creates a fresh DTO.
        /// </summary>
        public static implicit operator Common.Models.StatoCivile.ModelNegoziazioneAssistitaDTO (ModelNegoziazioneAssistita d) {
            if (d == null) {
                return null;
            }

            return new Common.Models.StatoCivile.ModelNegoziazioneAssistitaDTO {
                TipoAccordo = d.TipoAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AttoMatrimonio = d.AttoMatrimonio,
                Accordo = d.Accordo,
                DataRicezioneAttoConiuge1 = d.DataRicezioneAttoConiuge1,
                ProtocolloAttoConiuge1 = d.ProtocolloAttoConiuge1,
                DataRicezioneAttoConiuge2 = d.DataRicezioneAttoConiuge2,
                ProtocolloAttoConiuge2 = d.ProtocolloAttoConiuge2,
                ricezioneAtto = d.ricezioneAtto,
                ProvvedimentoAutoritaGiudiziaria = d.ProvvedimentoAutoritaGiudiziaria,
                DataDepositoProvvedimento = d.DataDepositoProvvedimento,
                DataComunicazioneProvvedimento = d.DataComunicazioneProvvedimento,
                DataCertifAcquisitaAvvConiuge1 = d.DataCertifAcquisitaAvvConiuge1,
                DataCertifAcquisitaAvvConiuge2 = d.DataCertifAcquisitaAvvConiuge2,
                TestoTrascrizione = d.TestoTrascrizione,
                TipoProvvedimento = d.TipoProvvedimento
            };
        }

        /// <summary>
        /// This mirrors the conversion above, building a new service model from the DTO. A property
        /// added to one class but not listed in both initializers comes back at its default after a
        /// round trip.
        /// </summary>
        public static implicit operator ModelNegoziazioneAssistita(Common.Models.StatoCivile.ModelNegoziazioneAssistitaDTO d) {
            if (d == null) {
                return null;
            }

            return new ModelNegoziazioneAssistita {
                TipoAccordo = d.TipoAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AttoMatrimonio = d.AttoMatrimonio,
                Accordo = d.Accordo,
                DataRicezioneAttoConiuge1 = d.DataRicezioneAttoConiuge1,
                ProtocolloAttoConiuge1 = d.ProtocolloAttoConiuge1,
                DataRicezioneAttoConiuge2 = d.DataRicezioneAttoConiuge2,
                ProtocolloAttoConiuge2 = d.ProtocolloAttoConiuge2,
                ricezioneAtto = d.ricezioneAtto,
                ProvvedimentoAutoritaGiudiziaria = d.ProvvedimentoAutoritaGiudiziaria,
                DataDepositoProvvedimento = d.DataDepositoProvvedimento,
                DataComunicazioneProvvedimento = d.DataComunicazioneProvvedimento,
                DataCertifAcquisitaAvvConiuge1 = d.DataCertifAcquisitaAvvConiuge1,
                DataCertifAcquisitaAvvConiuge2 = d.DataCertifAcquisitaAvvConiuge2,
                TestoTrascrizione = d.TestoTrascrizione,
                TipoProvvedimento = d.TipoProvvedimento
            };
        }
    }
}

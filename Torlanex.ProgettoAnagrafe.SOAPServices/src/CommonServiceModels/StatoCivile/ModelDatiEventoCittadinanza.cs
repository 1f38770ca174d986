/*
 * Holds the data of a citizenship event for SOAP exchange. XmlSerializer maps the thirty-two
 * properties to elements in Order sequence, and two implicit operators copy them to and from
 * ModelDatiEventoCittadinanzaDTO. Scalars and DateTime values are copied as values. The nested
 * ParenteDiretto, Coniuge and Delegato members are assigned as they are, relying on C# implicit
 * conversion when the DTO declares a different type for them. A null input returns null, and no
 * field is checked or derived along the way.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDatiEventoCittadinanza
    {
        /// <summary>
        /// The bool members are non-nullable, so an absent element reads back as false and false
        /// cannot be told apart from a value that was not sent.
        /// </summary>
        [XmlElement(Order = 0)]
        public bool IntestatarioApolide { get; set; }

        /// <summary>
        /// ParenteDiretto, Coniuge and Delegato are nested complex elements. A null one is left out
        /// of the XML and stays null through both conversions.
        /// </summary>
        [XmlElement(Order = 1)]
        public ModelAscendente ParenteDiretto { get; set; }

        /// <summary>
        /// The accented letter is part of the element name XmlSerializer emits, so clients must
        /// send the same Unicode name.
        /// </summary>
        [XmlElement(Order = 2)]
        public string IndirizzoPostaAutorità { get; set; }

        [XmlElement(Order = 3)]
        public string InfoResidenzaBiennale { get; set; }

        /// <summary>
        /// DateTime members are non-nullable and have no companion flag, so XmlSerializer always
        /// writes them. An unset date goes out as DateTime.MinValue, and a missing element reads
        /// back as that same value.
        /// </summary>
        [XmlElement(Order = 4)]
        public DateTime DataAcquisizioneCittadinanza { get; set; }

        /// <summary>
        /// Here and in the residence fields below, ids and descriptions are kept as separate
        /// strings, and nothing checks that an id matches its description.
        /// </summary>
        [XmlElement(Order = 5)]
        public string IdUlterioreCittadinanza { get; set; }

        [XmlElement(Order = 6)]
        public string UlterioreCittadinanza { get; set; }

        [XmlElement(Order = 7)]
        public string TipoImpiego { get; set; }

        [XmlElement(Order = 8)]
        public string NazioneImpiego { get; set; }

        [XmlElement(Order = 9)]
        public string MotivoPerditaCittadinanza { get; set; }

        [XmlElement(Order = 10)]
        public string TempoAssunzione { get; set; }

        [XmlElement(Order = 11)]
        public string TipoResidenza { get; set; }

        [XmlElement(Order = 12)]
        public string IdProvinciaResidenza { get; set; }

        [XmlElement(Order = 13)]
        public string ProvinciaResidenza { get; set; }

        [XmlElement(Order = 14)]
        public string IdComuneResidenza { get; set; }

        [XmlElement(Order = 15)]
        public string ComuneResidenza { get; set; }

        /// <summary>
        /// The same DateTime rule applies here and to the decree, oath and hiring dates further
        /// down: each falls back to DateTime.MinValue when not supplied.
        /// </summary>
        [XmlElement(Order = 16)]
        public DateTime DataInizioResidenza { get; set; }

        [XmlElement(Order = 17)]
        public string TipoPerditaPerMatrimonio { get; set; }

        [XmlElement(Order = 18)]
        public ModelSoggetto Coniuge { get; set; }

        [XmlElement(Order = 19)]
        public string RiassuntoDichiarazione { get; set; }

        /// <summary>
        /// PresenzaInteressato and Delegato are independent, and both are copied whatever the other
        /// holds.
        /// </summary>
        [XmlElement(Order = 20)]
        public bool PresenzaInteressato { get; set; }

        [XmlElement(Order = 21)]
        public ModelSoggetto Delegato { get; set; }

        [XmlElement(Order = 22)]
        public string EstremiDecretoConferimento { get; set; }

        [XmlElement(Order = 23)]
        public DateTime DataDecretoConferimento { get; set; }

        [XmlElement(Order = 24)]
        public DateTime DataRegistrazioneDecreto { get; set; }

        [XmlElement(Order = 25)]
        public DateTime DataNotificaDelDecreto { get; set; }

        [XmlElement(Order = 26)]
        public DateTime DataGiuramento { get; set; }

        [XmlElement(Order = 27)]
        public string EstremiGiuramento { get; set; }

        [XmlElement(Order = 28)]
        public DateTime DataAssunzione { get; set; }

        [XmlElement(Order = 29)]
        public bool DatoreEstero { get; set; }

        [XmlElement(Order = 30)]
        public string NomeDatoreLavoro { get; set; }

        /// <summary>
        /// This is the last element in the sequence, so a new member would take Order 32.
        /// </summary>
        [XmlElement(Order = 31)]
        public string TipoEventoCittadinanza { get; set; }

        /// <summary>
        /// Builds a new DTO member by member, and the order of assignments has no effect since none
        /// reads another. A new property must be added here and to the reverse operator, or it is
        /// silently dropped on conversion.
        /// </summary>
        public static implicit operator ModelDatiEventoCittadinanzaDTO(ModelDatiEventoCittadinanza d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiEventoCittadinanzaDTO()
            {
                IntestatarioApolide = d.IntestatarioApolide,
                ParenteDiretto = d.ParenteDiretto,
                IndirizzoPostaAutorità = d.IndirizzoPostaAutorità,
                InfoResidenzaBiennale = d.InfoResidenzaBiennale,
                DataAcquisizioneCittadinanza = d.DataAcquisizioneCittadinanza,
                IdUlterioreCittadinanza = d.IdUlterioreCittadinanza,
                UlterioreCittadinanza = d.UlterioreCittadinanza,
                TipoImpiego = d.TipoImpiego,
                NazioneImpiego = d.NazioneImpiego,
                MotivoPerditaCittadinanza = d.MotivoPerditaCittadinanza,
                TempoAssunzione = d.TempoAssunzione,
                TipoResidenza = d.TipoResidenza,
                IdProvinciaResidenza = d.IdProvinciaResidenza,
                ProvinciaResidenza = d.ProvinciaResidenza,
                IdComuneResidenza = d.IdComuneResidenza,
                ComuneResidenza = d.ComuneResidenza,
                DataInizioResidenza = d.DataInizioResidenza,
                TipoPerditaPerMatrimonio = d.TipoPerditaPerMatrimonio,
                Coniuge = d.Coniuge,
                RiassuntoDichiarazione = d.RiassuntoDichiarazione,
                PresenzaInteressato= d.PresenzaInteressato,
                Delegato = d.Delegato,
                EstremiDecretoConferimento = d.EstremiDecretoConferimento,
                DataDecretoConferimento = d.DataDecretoConferimento,
                DataRegistrazioneDecreto = d.DataRegistrazioneDecreto,
                DataNotificaDelDecreto=d.DataNotificaDelDecreto,
                DataGiuramento = d.DataGiuramento,
                EstremiGiuramento = d.EstremiGiuramento,
                DataAssunzione = d.DataAssunzione,
                DatoreEstero = d.DatoreEstero,
                NomeDatoreLavoro = d.NomeDatoreLavoro,
                TipoEventoCittadinanza= d.TipoEventoCittadinanza
            };
        }

        /// <summary>
        /// Mirrors the operator above, reading from the DTO. A round trip through both returns
        /// equal values for every string, bool and date, while nested members depend on their own
        /// conversions.
        /// </summary>
        public static implicit operator ModelDatiEventoCittadinanza(ModelDatiEventoCittadinanzaDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiEventoCittadinanza()
            {
                IntestatarioApolide = d.IntestatarioApolide,
                ParenteDiretto = d.ParenteDiretto,
                IndirizzoPostaAutorità = d.IndirizzoPostaAutorità,
                InfoResidenzaBiennale = d.InfoResidenzaBiennale,
                DataAcquisizioneCittadinanza = d.DataAcquisizioneCittadinanza,
                IdUlterioreCittadinanza = d.IdUlterioreCittadinanza,
                UlterioreCittadinanza = d.UlterioreCittadinanza,
                TipoImpiego = d.TipoImpiego,
                NazioneImpiego = d.NazioneImpiego,
                MotivoPerditaCittadinanza = d.MotivoPerditaCittadinanza,
                TempoAssunzione = d.TempoAssunzione,
                TipoResidenza = d.TipoResidenza,
                IdProvinciaResidenza = d.IdProvinciaResidenza,
                ProvinciaResidenza = d.ProvinciaResidenza,
                IdComuneResidenza = d.IdComuneResidenza,
                ComuneResidenza = d.ComuneResidenza,
                DataInizioResidenza = d.DataInizioResidenza,
                TipoPerditaPerMatrimonio = d.TipoPerditaPerMatrimonio,
                Coniuge = d.Coniuge,
                RiassuntoDichiarazione = d.RiassuntoDichiarazione,
                PresenzaInteressato= d.PresenzaInteressato,
                Delegato = d.Delegato,
                EstremiDecretoConferimento = d.EstremiDecretoConferimento,
                DataDecretoConferimento = d.DataDecretoConferimento,
                DataRegistrazioneDecreto = d.DataRegistrazioneDecreto,
                DataNotificaDelDecreto = d.DataNotificaDelDecreto,
                DataGiuramento = d.DataGiuramento,
                EstremiGiuramento = d.EstremiGiuramento,
                DataAssunzione = d.DataAssunzione,
                DatoreEstero = d.DatoreEstero,
                NomeDatoreLavoro = d.NomeDatoreLavoro,
                TipoEventoCittadinanza =d.TipoEventoCittadinanza
            };
        }
    }

}

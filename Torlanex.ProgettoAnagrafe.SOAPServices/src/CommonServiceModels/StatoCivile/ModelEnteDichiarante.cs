/*
 * Describes the declaring body for SOAP exchange and copies its thirteen members to and from
 * ModelEnteDichiaranteDTO through two implicit operators, each returning null for a null source.
 * XmlSerializer writes the members in Order sequence 0 to 12, and through XmlInclude it also knows
 * the type ModelEnteEstero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// XmlInclude registers ModelEnteEstero with XmlSerializer, so an instance of it can be written
    /// or read where this type is declared, tagged with xsi:type. Without it, the serializer throws
    /// on such an instance.
    /// </summary>
    [XmlInclude(typeof(ModelEnteEstero))]
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelEnteDichiarante
    {
        [XmlElement(Order = 0)]
        public string TipologiaTrascrizione {  get; set; }

        [XmlElement(Order = 1)]
        public string RuoloEnteDichiarante { get; set; }

        [XmlElement(Order = 2)]
        public string NomeEnte { get; set; }

        /// <summary>
        /// Comune, provincia and nazione each appear as an id or code string plus a name string.
        /// The pairs are not checked against each other and are copied as they are.
        /// </summary>
        [XmlElement(Order = 3)]
        public string IdComuneEnte { get; set; }

        [XmlElement(Order = 4)]
        public string NomeComuneEnte { get; set; }

        [XmlElement(Order = 5)]
        public string IdProvinciaEnte { get; set; }

        [XmlElement(Order = 6)]
        public string SiglaProvinciaEnte { get; set; }

        [XmlElement(Order = 7)]
        public string NazioneEnte { get; set; }

        [XmlElement(Order = 8)]
        public string NomeNazioneEnte { get; set; }

        [XmlElement(Order = 9)]
        public string IndirizzoEnte { get; set; }

        /// <summary>
        /// This date is non-nullable, so an unset transcription date serializes as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 10)]
        public DateTime DataTrascrizione { get; set; }

        [XmlElement(Order = 11)]
        public string Descrizione { get; set; }

        [XmlElement(Order = 12)]
        public string EstremiDocumento { get; set; }

        /// <summary>
        /// Always builds a plain ModelEnteDichiaranteDTO holding only the thirteen members declared
        /// here, whatever the runtime type of d. Data held on a derived instance beyond these
        /// members is not carried over.
        /// </summary>
        public static implicit operator ModelEnteDichiaranteDTO(ModelEnteDichiarante d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelEnteDichiaranteDTO()
            {
                TipologiaTrascrizione = d.TipologiaTrascrizione,
                RuoloEnteDichiarante = d.RuoloEnteDichiarante,
                NomeEnte = d.NomeEnte,
                IdComuneEnte = d.IdComuneEnte,
                NomeComuneEnte = d.NomeComuneEnte,
                IdProvinciaEnte = d.IdProvinciaEnte,
                SiglaProvinciaEnte = d.SiglaProvinciaEnte,
                NazioneEnte=d.NazioneEnte,
                NomeNazioneEnte = d.NomeNazioneEnte,
                IndirizzoEnte = d.IndirizzoEnte,
                DataTrascrizione = d.DataTrascrizione,
                Descrizione = d.Descrizione,
                EstremiDocumento = d.EstremiDocumento
            };
        }

        public static implicit operator ModelEnteDichiarante(ModelEnteDichiaranteDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelEnteDichiarante()
            {
                TipologiaTrascrizione = d.TipologiaTrascrizione,
                RuoloEnteDichiarante = d.RuoloEnteDichiarante,
                NomeEnte = d.NomeEnte,
                IdComuneEnte = d.IdComuneEnte,
                NomeComuneEnte = d.NomeComuneEnte,
                IdProvinciaEnte = d.IdProvinciaEnte,
                SiglaProvinciaEnte = d.SiglaProvinciaEnte,
                NazioneEnte=d.NazioneEnte,
                NomeNazioneEnte = d.NomeNazioneEnte,
                IndirizzoEnte = d.IndirizzoEnte,
                DataTrascrizione = d.DataTrascrizione,
                Descrizione = d.Descrizione,
                EstremiDocumento = d.EstremiDocumento
            };
        }
    }

}

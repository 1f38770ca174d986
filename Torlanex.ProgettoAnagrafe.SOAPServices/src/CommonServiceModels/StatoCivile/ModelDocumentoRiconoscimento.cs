/*
 * Describes an identity document for SOAP exchange and copies its five members to and from
 * ModelDocumentoRiconoscimentoDTO through two implicit operators, returning null for a null
 * source. XmlSerializer writes the members in Order sequence 0 to 4.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDocumentoRiconoscimento
    {
        [XmlElement(Order = 0)]
        public string NumeroDocumento { get; set; }

        [XmlElement(Order = 1)]
        public string TipologiaDocumento { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unknown expiry or issue date serializes as
        /// DateTime.MinValue. No check orders DataRilascio before DataScadenza.
        /// </summary>
        [XmlElement(Order = 2)]
        public DateTime DataScadenza { get; set; }

        [XmlElement(Order = 3)]
        public string RilasciatoDa { get; set; }

        [XmlElement(Order = 4)]
        public DateTime DataRilascio { get; set; }

        /// <summary>
        /// Member values are copied unchanged, and no field is validated or trimmed.
        /// </summary>
        public static implicit operator ModelDocumentoRiconoscimentoDTO(ModelDocumentoRiconoscimento d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDocumentoRiconoscimentoDTO()
            {
                NumeroDocumento = d.NumeroDocumento,
                TipologiaDocumento = d.TipologiaDocumento,
                DataScadenza = d.DataScadenza,
                RilasciatoDa = d.RilasciatoDa,
                DataRilascio = d.DataRilascio
            };
        }

        /// <summary>
        /// Mirrors the operator above field for field, reading from the DTO.
        /// </summary>
        public static implicit operator ModelDocumentoRiconoscimento(ModelDocumentoRiconoscimentoDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDocumentoRiconoscimento()
            {
                NumeroDocumento = d.NumeroDocumento,
                TipologiaDocumento = d.TipologiaDocumento,
                DataScadenza = d.DataScadenza,
                RilasciatoDa = d.RilasciatoDa,
                DataRilascio = d.DataRilascio
            };
        }

    }

}

/*
 * Pairs an Autorita string with a Data date for XML exchange. Copies both to and from
 * ModelCertificatoSanitarioDTO, turning null into null in each direction.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelCertificatoSanitario
    {
        [XmlElement(Order = 0)]
        public string? Autorita { get; set; }
        /// <summary>
        /// Data is a non-nullable DateTime, so a missing element reads back as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [XmlElement(Order = 1)]
        public DateTime Data { get; set; }

        public static implicit operator ModelCertificatoSanitarioDTO?(ModelCertificatoSanitario? d) => d == null ? null : new()
        {
            Autorita = d.Autorita,
            Data = d.Data
        };
        public static implicit operator ModelCertificatoSanitario?(ModelCertificatoSanitarioDTO? d) => d == null ? null
            : new()
            {
                Autorita = d.Autorita,
                Data = d.Data
            };
    }
}

/*
 * Carries a certificate's province (id and sigla), comune (code and name) and date as five ordered
 * XML elements. Converts field by field to and from ModelCertificatoUnioneCivileDTO, mapping null
 * to null in both directions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelCertificatoUnioneCivile
    {
        [XmlElement(Order = 0)]
        public string IdProvinciaCertificatoCostituzione { get; set; }
        [XmlElement(Order = 1)]
        public string SiglaProvinciaCertificatoCostituzione { get; set; }
        /// <summary>
        /// ComuneCertificatoCostituzione and NomeComuneCertificatoCostituzione are copied
        /// independently. Neither conversion checks that the name matches the code, so producers
        /// must set both consistently.
        /// </summary>
        [XmlElement(Order = 2)]
        public string ComuneCertificatoCostituzione { get; set; }
        [XmlElement(Order = 3)]
        public string NomeComuneCertificatoCostituzione { get; set; }
        /// <summary>
        /// An absent date element deserializes as DateTime.MinValue, not null, and the date is
        /// always serialized.
        /// </summary>
        [XmlElement(Order = 4)]
        public DateTime DataCertificatoCostituzione { get; set; }

        /// <summary>
        /// Each property is copied by name. A property added to this class or to the DTO is left at
        /// its default on the other side until it is listed in both operators.
        /// </summary>
        public static implicit operator ModelCertificatoUnioneCivileDTO?(ModelCertificatoUnioneCivile? d) => d == null ? null : new()
        {
            IdProvinciaCertificatoCostituzione = d.IdProvinciaCertificatoCostituzione,
            SiglaProvinciaCertificatoCostituzione = d.SiglaProvinciaCertificatoCostituzione,
            ComuneCertificatoCostituzione = d.ComuneCertificatoCostituzione,
            NomeComuneCertificatoCostituzione = d.NomeComuneCertificatoCostituzione,
            DataCertificatoCostituzione = d.DataCertificatoCostituzione
        };

        public static implicit operator ModelCertificatoUnioneCivile?(ModelCertificatoUnioneCivileDTO? d) => d == null ? null : new()
        {
            IdProvinciaCertificatoCostituzione = d.IdProvinciaCertificatoCostituzione,
            SiglaProvinciaCertificatoCostituzione = d.SiglaProvinciaCertificatoCostituzione,
            ComuneCertificatoCostituzione = d.ComuneCertificatoCostituzione,
            NomeComuneCertificatoCostituzione = d.NomeComuneCertificatoCostituzione,
            DataCertificatoCostituzione = d.DataCertificatoCostituzione
        };
    }
}

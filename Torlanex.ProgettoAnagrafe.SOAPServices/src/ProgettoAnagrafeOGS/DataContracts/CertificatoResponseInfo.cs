/*
 * Carries a certificate result over the SOAP contract: an identifier, a file name and untyped
 * content, added to the status fields inherited from ResponseInfo. Two implicit operators convert
 * it to and from CertificatoResponseInfoDTO. Both conversions copy the same eleven values one to
 * one, so a field added to either side must be added to both operators, or it is dropped on the
 * round trip.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class CertificatoResponseInfo : global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo
    {
        [XmlElement(Order = 0)]
        public string IdCertificato { get; set; }

        [XmlElement(Order = 1)]
        public string Nomefile { get; set; }

        /// <summary>
        /// Declared as object, so the content is passed between the two types by plain assignment,
        /// with no conversion of its type.
        /// </summary>
        [XmlElement(Order = 2)]
        public object Contenuto { get; set; }
    }
    partial class CertificatoResponseInfo
    {
        public static implicit operator CertificatoResponseInfoDTO(CertificatoResponseInfo d)
        {
            // A null contract converts to a null DTO, whereas the reverse operator yields an empty
            // instance instead.
            if (d == null) return null;
            return new CertificatoResponseInfoDTO()
            {
                IdCertificato = d.IdCertificato,
                Nomefile = d.Nomefile,
                Contenuto = d.Contenuto,
                Bloccate = d.Bloccate,
                Eseguito = d.Eseguito,
                CodaMessaggi = d.CodaMessaggi,
                InfoCode = d.InfoCode,
                PropostaLog = d.PropostaLog,
                ReturnCode = d.ReturnCode,
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
            };
        }
        public static implicit operator CertificatoResponseInfo(CertificatoResponseInfoDTO d)
        {
            if (d == null) return new CertificatoResponseInfo();
            return new CertificatoResponseInfo()
            {
                IdCertificato = d.IdCertificato,
                Nomefile = d.Nomefile,
                Contenuto = d.Contenuto,
                Bloccate = d.Bloccate,
                Eseguito = d.Eseguito,
                CodaMessaggi = d.CodaMessaggi,
                InfoCode = d.InfoCode,
                PropostaLog = d.PropostaLog,
                ReturnCode = d.ReturnCode,
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
            };
        }
    }
}

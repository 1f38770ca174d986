/*
 * Wraps an ANPR call result for SOAP transport on top of the shared ResponseInfo. It converts
 * implicitly to and from its DTO by copying the four fields one to one.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ANPRResponseInfo : CommonServiceModels.ResponseInfo
    {
        [XmlElement(Order = 0)]
        public Response Response { get; set; }

        [XmlElement(Order = 1)]
        public string IdAnpr { get; set; }

        /// <summary>
        /// Not nullable, so a missing reference is sent as 0.
        /// </summary>
        [XmlElement(Order = 2)]
        public int IdIstruttoriaRiferimento { get; set; }

        [XmlElement(Order = 3)]
        public InformazioniBaseArgs InfoBase { get; set; }

        public static implicit operator Common.Models.Anagrafe.ANPR.ANPRResponseInfoDTO(ANPRResponseInfo d)
        {
            // Null maps to null toward the DTO, but the reverse operator maps a null DTO to an
            // empty instance, so null does not round-trip.
            if (d == null) return null;
            return new Common.Models.Anagrafe.ANPR.ANPRResponseInfoDTO
            {
                Response = d.Response,
                IdAnpr = d.IdAnpr,
                IdIstruttoriaRiferimento = d.IdIstruttoriaRiferimento,
                InfoBase = d.InfoBase
            };
        }
        public static implicit operator ANPRResponseInfo(Common.Models.Anagrafe.ANPR.ANPRResponseInfoDTO d)
        {
            if (d == null) return new ANPRResponseInfo();
            return new ANPRResponseInfo
            {
                Response = d.Response,
                IdAnpr = d.IdAnpr,
                IdIstruttoriaRiferimento = d.IdIstruttoriaRiferimento,
                InfoBase = d.InfoBase
            };
        }
    }
}

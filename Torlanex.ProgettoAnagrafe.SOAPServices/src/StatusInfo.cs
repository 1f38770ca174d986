/*
 * Wraps a single NonCertificabile flag for the SOAP interface and converts it to and from
 * StatusInfoDTO.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class StatusInfo
    {
        /// <summary>
        /// An omitted element reads as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool NonCertificabile { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.StatusInfoDTO(StatusInfo d)
        {
            // A null StatusInfo gives a null DTO.
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.StatusInfoDTO
            {
                NonCertificabile = d.NonCertificabile
            };
        }

        public static implicit operator StatusInfo(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.StatusInfoDTO d)
        {
            // A null DTO becomes a StatusInfo with NonCertificabile set to false, the bool
            // default, so this direction never yields null.
            if (d == null)
            {
                return new StatusInfo();
            }
            return new StatusInfo
            {
                NonCertificabile = d.NonCertificabile
            };
        }
    }
}

using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// Adds no members; it only gives the inherited content a distinct XML type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/vocabolarioN000Comuni")]
    public class tipoNotificaCambioResidenza1 : tipoNotificaCambioResidenza
    {
        /// <summary>
        /// Inherited fields are not copied, so a converted object always arrives empty; only
        /// whether it was null is kept.
        /// </summary>
        public static implicit operator tipoNotificaCambioResidenza1DTO(tipoNotificaCambioResidenza1 d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoNotificaCambioResidenza1DTO();
        }

        public static implicit operator tipoNotificaCambioResidenza1(tipoNotificaCambioResidenza1DTO d)
        {
            if (d == null)
            {
                return new tipoNotificaCambioResidenza1();
            }
            return new tipoNotificaCambioResidenza1();
        }
    }
}

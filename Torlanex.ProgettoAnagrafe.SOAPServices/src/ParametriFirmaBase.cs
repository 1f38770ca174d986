/*
 * Carries four string parameters, IdTipoFirma, Utente, Password and Otp, across the SOAP interface
 * and converts them to and from ParametriFirmaBaseDTO by copying each string unchanged. Toward the
 * DTO, a null input gives null; toward this model, it gives an object whose four strings are all
 * null.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ParametriFirmaBase
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string IdTipoFirma { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Utente { get; set; }

        /// <summary>
        /// Password and Otp are serialized as ordinary XML text elements like the other strings,
        /// and neither conversion alters them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Otp { get; set; }


        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ParametriFirmaBaseDTO(ParametriFirmaBase d)
        {
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.ParametriFirmaBaseDTO
            {
                IdTipoFirma = d.IdTipoFirma,
                Utente = d.Utente,
                Password = d.Password,
                Otp = d.Otp
            };
        }

        public static implicit operator ParametriFirmaBase(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ParametriFirmaBaseDTO d)
        {
            if (d == null)
            {
                // Returning a new instance means callers never get null from this direction.
                return new ParametriFirmaBase();
            }
            return new ParametriFirmaBase
            {
                IdTipoFirma = d.IdTipoFirma,
                Utente = d.Utente,
                Password = d.Password,
                Otp = d.Otp
            };
        }
    }
}

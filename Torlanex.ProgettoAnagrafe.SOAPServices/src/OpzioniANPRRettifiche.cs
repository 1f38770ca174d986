/*
 * Holds a TipoGestioneCF value and the DataDecorrenzaScheda date as two ordered XML elements, and
 * converts them to and from OpzioniANPRRettificheDTO by plain copy. A null service object gives a
 * null DTO, but a null DTO gives an instance with default values.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class OpzioniANPRRettifiche
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoGestioneCF TipoGestioneCF { get; set; }

        /// <summary>
        /// Copied as is in both directions, which requires the DTO field to be a non-nullable
        /// DateTime. An omitted element arrives as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime DataDecorrenzaScheda { get; set; }


        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.OpzioniANPRRettificheDTO(OpzioniANPRRettifiche d)
        {
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.OpzioniANPRRettificheDTO
            {
                TipoGestioneCF = d.TipoGestioneCF,
                DataDecorrenzaScheda = d.DataDecorrenzaScheda
            };
        }

        public static implicit operator OpzioniANPRRettifiche(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.OpzioniANPRRettificheDTO d)
        {
            if (d == null)
            {
                // A null DTO yields default values instead of null, so callers need no null check
                // here.
                return new OpzioniANPRRettifiche();
            }
            return new OpzioniANPRRettifiche
            {
                TipoGestioneCF = d.TipoGestioneCF,
                DataDecorrenzaScheda = d.DataDecorrenzaScheda
            };
        }
    }
}

/*
 * Serves as the XML base type for response details but has no members of its own, so both
 * conversions to and from DettaglioRispostaDTO just create an empty base object.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// XmlInclude lets XmlSerializer read and write RispostaOk and RispostaAnomalia wherever this
    /// type is declared, marking each instance with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RispostaAnomalia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RispostaOk))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DettaglioRisposta {

        public static implicit operator DettaglioRispostaDTO?(DettaglioRisposta? d) {

            if (d == null) {
               return null;
            }

            return new DettaglioRispostaDTO() {

            };
        }

        public static implicit operator DettaglioRisposta(DettaglioRispostaDTO? d) {

            if (d == null) {
               return new DettaglioRisposta();
            }

            return new DettaglioRisposta() {

            };
        }
    }
}

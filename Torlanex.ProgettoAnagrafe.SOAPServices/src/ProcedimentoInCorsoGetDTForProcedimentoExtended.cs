/*
 * Holds the XML form of a DataSet, an XML Schema part and a diffgram part, as raw XmlElement
 * values, and converts it to and from the matching DTO by assigning both properties. A null model
 * gives a null DTO, while a null DTO gives an empty instance.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// AnonymousType keeps this type from being emitted as a named type in the schema; it is
    /// described inline wherever it is used.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetDTForProcedimentoExtended
    {
        /// <summary>
        /// XmlAnyElement collects every element in the XML Schema namespace into Any, while Any1
        /// takes the single diffgram element that follows it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://www.w3.org/2001/XMLSchema", Order = 0)]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1", Order = 1)]
        public System.Xml.XmlElement Any1 { get; set; }


        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetDTForProcedimentoExtendedDTO(ProcedimentoInCorsoGetDTForProcedimentoExtended d)
        {
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetDTForProcedimentoExtendedDTO
            {
                Any = d.Any,
                Any1 = d.Any1
            };
        }

        public static implicit operator ProcedimentoInCorsoGetDTForProcedimentoExtended(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetDTForProcedimentoExtendedDTO d)
        {
            if (d == null)
            {
                return new ProcedimentoInCorsoGetDTForProcedimentoExtended();
            }
            return new ProcedimentoInCorsoGetDTForProcedimentoExtended
            {
                Any = d.Any,
                Any1 = d.Any1
            };
        }
    }
}

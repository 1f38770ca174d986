/*
 * Has the same shape as ProcedimentoInCorsoGetDTForProcedimentoExtended: a schema part and a
 * diffgram part kept as untyped XmlElement values, copied property for property to and from
 * ProcedimentoInCorsoGetV2DTForProcedimentoExtendedDTO. A null model converts to a null DTO, but a
 * null DTO converts to an empty instance whose two properties are null.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ProcedimentoInCorsoGetV2DTForProcedimentoExtended
    {

        /// <summary>
        /// Order 0 and 1 keep the schema elements ahead of the diffgram, which is the layout in
        /// which a DataSet is written to XML.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://www.w3.org/2001/XMLSchema", Order = 0)]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1", Order = 1)]
        public System.Xml.XmlElement Any1 { get; set; }


        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetV2DTForProcedimentoExtendedDTO(ProcedimentoInCorsoGetV2DTForProcedimentoExtended d)
        {
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetV2DTForProcedimentoExtendedDTO
            {
                Any = d.Any,
                Any1 = d.Any1
            };
        }

        public static implicit operator ProcedimentoInCorsoGetV2DTForProcedimentoExtended(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.ProcedimentoInCorsoGetV2DTForProcedimentoExtendedDTO d)
        {
            if (d == null)
            {
                // Returning an empty object gives callers a non-null result with no XML content.
                return new ProcedimentoInCorsoGetV2DTForProcedimentoExtended();
            }
            return new ProcedimentoInCorsoGetV2DTForProcedimentoExtended
            {
                Any = d.Any,
                Any1 = d.Any1
            };
        }
    }
}

/*
 * Carries a notifications response over SOAP as a DataSet, plus the status fields inherited from
 * ResponseInfo, and converts it to and from NotificheResponseInfoDTO using the Map extension
 * imported here. The two conversions treat null differently: toward the DTO a null stays null,
 * while toward the service model it becomes an empty response object.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class NotificheResponseInfo : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo
    {
        /// <summary>
        /// Serialized as a DataSet, so its schema and data travel in the XML body. Both conversions
        /// pass "Dati" to Map, and the conversion from the DTO also passes the arguments true and
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public System.Data.DataSet Notiche { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.NotificheResponseInfoDTO(NotificheResponseInfo d)
        {
            if (d == null)
            {
                return null;
            }

            return new Common.Models.StatoCivile.AttiStatoCivile.NotificheResponseInfoDTO
            {
                Notiche = d.Notiche.Map<Common.Models.StatoCivile.AttiStatoCivile.ANSCNotificheRowDTO>("Dati"),
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
                ReturnCode = d.ReturnCode,
                InfoCode = d.InfoCode,
                CodaMessaggi = d.CodaMessaggi,
                PropostaLog = d.PropostaLog,
                Eseguito = d.Eseguito,
                Bloccate = d.Bloccate
            };
        }

        public static implicit operator NotificheResponseInfo(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile.NotificheResponseInfoDTO d)
        {
            if (d == null)
            {
                // Returning an empty object means a caller never receives null from this
                // direction.
                return new NotificheResponseInfo();
            }
            return new NotificheResponseInfo
            {
                Notiche = d.Notiche.Map<Common.Models.StatoCivile.AttiStatoCivile.ANSCNotificheRowDTO>("Dati", true, false),
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
                ReturnCode = d.ReturnCode,
                InfoCode = d.InfoCode,
                CodaMessaggi = d.CodaMessaggi,
                PropostaLog = d.PropostaLog,
                Eseguito = d.Eseguito,
                Bloccate = d.Bloccate
            };
        }
    }
}

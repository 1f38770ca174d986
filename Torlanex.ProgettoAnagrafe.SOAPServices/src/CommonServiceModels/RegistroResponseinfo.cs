/*
 * Carries a register number and volume on top of the shared ResponseInfo fields in the SOAP
 * contract. It converts implicitly to and from RegistroResponseinfoDTO by copying the eight
 * inherited fields plus Numero and Volume.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels
{
    [XmlType(Namespace = Constants.NamespaceWebService)]
    public class RegistroResponseinfo : ResponseInfo
    {
        [XmlElement(Order = 0)]
        public int Numero { get; set; }

        [XmlElement(Order = 1)]
        public string Volume { get; set; }

        /// <summary>
        /// A null SOAP object becomes a null DTO, but the reverse operator turns a null DTO into an
        /// empty instance, so a round trip that starts from null does not come back null.
        /// </summary>
        public static implicit operator RegistroResponseinfoDTO(RegistroResponseinfo d)
        {
            if (d == null)
                return null;

            return new RegistroResponseinfoDTO()
            {
                Bloccate = d.Bloccate,
                Eseguito = d.Eseguito,
                CodaMessaggi = d.CodaMessaggi,
                InfoCode = d.InfoCode,
                PropostaLog = d.PropostaLog,
                ReturnCode = d.ReturnCode,
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
                Numero = d.Numero,
                Volume = d.Volume
            };
        }
        /// <summary>
        /// This field list must match the one above; a field added on either side and left out here
        /// is silently lost when the DTO crosses back to SOAP.
        /// </summary>
        public static implicit operator RegistroResponseinfo(RegistroResponseinfoDTO d)
        {
            if (d is null)
                return new RegistroResponseinfo();

            return new RegistroResponseinfo()
            {
                Bloccate = d.Bloccate,
                Eseguito = d.Eseguito,
                CodaMessaggi = d.CodaMessaggi,
                InfoCode = d.InfoCode,
                PropostaLog = d.PropostaLog,
                ReturnCode = d.ReturnCode,
                ReturnIntegerDimension = d.ReturnIntegerDimension,
                ReturnXML = d.ReturnXML,
                Numero = d.Numero,
                Volume = d.Volume
            };
        }
    }
}

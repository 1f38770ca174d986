/*
 * Extends the common ResponseInfo with the two identifiers returned by a case operation, and
 * converts to and from ResponseInfoPraticaDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ResponseInfoPratica : ResponseInfo
    {
        /// <summary>
        /// These Order values apply only to the elements declared here. XmlSerializer writes the
        /// base class elements before them.
        /// </summary>
        [XmlElement(Order = 0)]
        public int ReturnIDPratica { get; set; }
        [XmlElement(Order = 1)]
        public int ReturnIDIstruttoria { get; set; }

        /// <summary>
        /// Only ReturnIDPratica and ReturnIDIstruttoria are copied. Neither operator sets the
        /// members inherited from ResponseInfo.
        /// </summary>
        public static implicit operator ResponseInfoPraticaDTO?(ResponseInfoPratica? d)
        {
            if (d == null)
            {
                return null;
            }

            return new ResponseInfoPraticaDTO()
            {
                ReturnIDPratica = d.ReturnIDPratica,
                ReturnIDIstruttoria = d.ReturnIDIstruttoria
            };
        }

        /// <summary>
        /// A null DTO yields a new instance whose two identifiers are both 0.
        /// </summary>
        public static implicit operator ResponseInfoPratica(ResponseInfoPraticaDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            return new ResponseInfoPratica()
            {
                ReturnIDPratica = d.ReturnIDPratica,
                ReturnIDIstruttoria = d.ReturnIDIstruttoria
            };
        }
    }
}

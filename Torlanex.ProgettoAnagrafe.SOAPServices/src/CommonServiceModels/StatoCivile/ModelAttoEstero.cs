/*
 * Wraps one ModelEnteEstero for the SOAP contract and converts to and from ModelAttoEsteroDTO,
 * delegating the nested value to ModelEnteEstero's own operators.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelAttoEstero
    {
        [XmlElement(Order = 0)]
        public ModelEnteEstero? EnteEstero { get; set; }

        public static implicit operator ModelAttoEsteroDTO?(ModelAttoEstero? d) => d == null ? null : new()
        {
            EnteEstero = (ModelEnteEsteroDTO?)d.EnteEstero
        };

        /// <summary>
        /// Unlike the opposite direction, a null DTO never yields null here. It yields an empty
        /// ModelAttoEstero with EnteEstero null, which matches the non-nullable return type.
        /// </summary>
        public static implicit operator ModelAttoEstero(ModelAttoEsteroDTO? d) => d == null ? new() : new()
        {
            EnteEstero = (ModelEnteEstero?)d.EnteEstero
        };
    }
}

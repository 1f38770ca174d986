/*
 * Holds the details of a found person for SOAP exchange and copies them one to one to and from
 * ModelDatiRinvenutoDTO through two implicit operators, each returning null for a null source.
 * XmlSerializer writes the nine properties in Order sequence 0 to 8.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDatiRinvenuto
    {

        /// <summary>
        /// Only the day is a DateTime, and an unset day serializes as DateTime.MinValue. Hour and
        /// minute travel as separate strings, so the full moment is never combined here.
        /// </summary>
        [XmlElement(Order = 0)]
        public DateTime GiornoRinvenimento { get; set; }

        [XmlElement(Order = 1)]
        public string OraRinvenimento { get; set; }

        [XmlElement(Order = 2)]
        public string MinutoRinvenimento { get; set; }

        [XmlElement(Order = 3)]
        public string ResponsabileAffido { get; set; }

        [XmlElement(Order = 4)]
        public string LuogoRinvenimento { get; set; }

        [XmlElement(Order = 5)]
        public string ResponsabileRinvenimento { get; set; }

        [XmlElement(Order = 6)]
        public string EnteAffido { get; set; }

        /// <summary>
        /// EtaPresunta is a free string with no parsing or range check.
        /// </summary>
        [XmlElement(Order = 7)]
        public string EtaPresunta { get; set; }

        [XmlElement(Order = 8)]
        public string Note { get; set; }

        /// <summary>
        /// Every member is copied as is: strings keep their references and the DateTime is copied
        /// by value. Because strings are immutable, the result shares no mutable state with the
        /// source.
        /// </summary>
        public static implicit operator ModelDatiRinvenutoDTO(ModelDatiRinvenuto d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiRinvenutoDTO()
            {
                GiornoRinvenimento = d.GiornoRinvenimento,
                OraRinvenimento = d.OraRinvenimento,
                MinutoRinvenimento = d.MinutoRinvenimento,
                ResponsabileAffido = d.ResponsabileAffido,
                LuogoRinvenimento=d.LuogoRinvenimento,
                ResponsabileRinvenimento = d.ResponsabileRinvenimento,
                EnteAffido = d.EnteAffido,
                EtaPresunta = d.EtaPresunta,
                Note = d.Note
            };
        }

        public static implicit operator ModelDatiRinvenuto(ModelDatiRinvenutoDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiRinvenuto()
            {
                GiornoRinvenimento = d.GiornoRinvenimento,
                OraRinvenimento = d.OraRinvenimento,
                MinutoRinvenimento = d.MinutoRinvenimento,
                ResponsabileAffido = d.ResponsabileAffido,
                LuogoRinvenimento = d.LuogoRinvenimento,
                ResponsabileRinvenimento = d.ResponsabileRinvenimento,
                EnteAffido = d.EnteAffido,
                EtaPresunta = d.EtaPresunta,
                Note = d.Note
            };
        }
    }

}

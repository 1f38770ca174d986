/*
 * Describes a refusal on the SOAP contract: the linked event, a notification id, the refusal type,
 * the reason and a measure's protocol number. It converts to and from ModelRifiutoDTO through two
 * implicit operators that copy all five values unchanged.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class ModelRifiuto
    {


        [XmlElement(Order = 0)]
        public ModelAttoCollegato EventoCollegato { get; set; }


        [XmlElement(Order = 1)]
        public string IdNotifica { get; set; }


        /// <summary>
        /// Kept as a string on both sides, so its values are not checked in either conversion.
        /// </summary>
        [XmlElement(Order = 2)]
        public string IdTipoRifiuto { get; set; }


        [XmlElement(Order = 3)]
        public string MotivazioneRifiuto { get; set; }


        [XmlElement(Order = 4)]
        public string NumeroProtocolloProvvedimento { get; set; }
    }
    partial class ModelRifiuto
    {
        public static implicit operator ModelRifiutoDTO(ModelRifiuto d)
        {
            // Null maps to null toward the DTO. The opposite operator yields a new empty
            // ModelRifiuto, so a null DTO reaches callers as an object whose members are all null.
            if (d == null) return null;
            return new ModelRifiutoDTO()
            {
                EventoCollegato = d.EventoCollegato,
                IdNotifica = d.IdNotifica,
                IdTipoRifiuto = d.IdTipoRifiuto,
                MotivazioneRifiuto = d.MotivazioneRifiuto,
                NumeroProtocolloProvvedimento = d.NumeroProtocolloProvvedimento
            };
        }
        public static implicit operator ModelRifiuto(ModelRifiutoDTO d)
        {
            if (d == null) return new ModelRifiuto();
            return new ModelRifiuto()
            {
                EventoCollegato = d.EventoCollegato,
                IdNotifica = d.IdNotifica,
                IdTipoRifiuto = d.IdTipoRifiuto,
                MotivazioneRifiuto = d.MotivazioneRifiuto,
                NumeroProtocolloProvvedimento = d.NumeroProtocolloProvvedimento
            };
        }
    }
}

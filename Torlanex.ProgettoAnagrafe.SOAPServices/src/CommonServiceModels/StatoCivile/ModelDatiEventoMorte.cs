/*
 * Carries the death-event data for SOAP exchange and copies it to and from ModelDatiEventoMorteDTO
 * through two implicit operators, returning null for a null source. XmlSerializer writes the seven
 * properties in Order sequence from 0 to 6.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDatiEventoMorte
    {

        /// <summary>
        /// NumeroComparenti is a free string. Nothing here ties it to which of Comparente1 and
        /// Comparente2 are set, and both are copied as they are, nulls included.
        /// </summary>
        [XmlElement(Order = 0)]
        public string NumeroComparenti { get; set; }

        [XmlElement(Order = 1)]
        public ModelSoggetto Comparente1 { get; set; }

        [XmlElement(Order = 2)]
        public ModelSoggetto Comparente2 { get; set; }

        [XmlElement(Order = 3)]
        public string TipoTrasmissione { get; set; }

        [XmlElement(Order = 4)]
        public string DescrizioneTrasmissione { get; set; }

        /// <summary>
        /// This DateTime is non-nullable, so when no transmission date is set it is serialized and
        /// converted as DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 5)]
        public DateTime DataTrasmissione { get; set; }

        [XmlElement(Order = 6)]
        public ModelAttoCollegato AttoNascitaDeceduto { get; set; }
        
        /// <summary>
        /// Nested members are assigned directly, so when the DTO declares another type for them C#
        /// applies an implicit conversion defined for that type.
        /// </summary>
        public static implicit operator ModelDatiEventoMorteDTO(ModelDatiEventoMorte d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiEventoMorteDTO()
            {
                NumeroComparenti = d.NumeroComparenti,
                Comparente1 = d.Comparente1,
                Comparente2 = d.Comparente2,
                TipoTrasmissione = d.TipoTrasmissione,
                DescrizioneTrasmissione = d.DescrizioneTrasmissione,
                DataTrasmissione = d.DataTrasmissione,
                AttoNascitaDeceduto = d.AttoNascitaDeceduto
            };
        }

        public static implicit operator ModelDatiEventoMorte(ModelDatiEventoMorteDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiEventoMorte()
            {
                NumeroComparenti = d.NumeroComparenti,
                Comparente1 = d.Comparente1,
                Comparente2 = d.Comparente2,
                TipoTrasmissione = d.TipoTrasmissione,
                DescrizioneTrasmissione = d.DescrizioneTrasmissione,
                DataTrasmissione = d.DataTrasmissione,
                AttoNascitaDeceduto = d.AttoNascitaDeceduto
            };
        }
    }

}

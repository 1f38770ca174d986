/*
 * Carries the data of an article 98 correction and converts it to and from
 * AnnotazioneArticolo98DTO. The data is an act id, a date, a linked annotation id and a list of
 * corrected items, and the conversions map the RettificaDato items one at a time.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class AnnotazioneArticolo98 : IData
    {
        [XmlElement(Order = 0)]
        public int IDAtto { get; set; }
        [XmlElement(Order = 1)]
        public DateTime Data { get; set; }
        [XmlElement(Order = 2)]
        public int IDAnnotazione { get; set; }
        [XmlArray(Order = 3)]
        public List<RettificaDato> DatiRettificati { get; set; }
        /// <summary>
        /// IDAnnotazione 0 stands for no linked annotation and becomes null in the DTO, so 0 gives
        /// null and 15 gives 15. A null DatiRettificati list becomes an empty list.
        /// </summary>
        public static implicit operator AnnotazioneArticolo98DTO?(AnnotazioneArticolo98? d)
        {
            if (d == null) return null;
            return new AnnotazioneArticolo98DTO()
            {
                IDAtto = d.IDAtto,
                Data = d.Data,
                IDAnnotazione = d.IDAnnotazione == 0 ? null : d.IDAnnotazione,
                DatiRettificati = d.DatiRettificati == null ? new List<RettificaDatoDTO>() : d.DatiRettificati.Select(x => (RettificaDatoDTO)x).ToList(),
            };
        }

        /// <summary>
        /// A null DTO gives an empty instance, not null. A null IDAnnotazione becomes 0, so 0 and
        /// null map onto each other in both directions, and a null list again becomes empty.
        /// </summary>
        public static implicit operator AnnotazioneArticolo98?(AnnotazioneArticolo98DTO? d)
        {
            if (d == null) return new AnnotazioneArticolo98();
            return new AnnotazioneArticolo98()
            {
                IDAtto = d.IDAtto,
                Data = d.Data,
                IDAnnotazione = d.IDAnnotazione ?? 0,
                DatiRettificati = d.DatiRettificati == null ? new List<RettificaDato>() : d.DatiRettificati.Select(x => (RettificaDato)x).ToList()
            };
        }
    }
}

/*
 * Carries an annotation on a civil-status act over SOAP and converts it to and from
 * AnnotazioneDTO, including its optional article 98 correction data, which goes through
 * AnnotazioneArticolo98's own conversions. The two directions are built so that an empty Formula
 * and an absent one are treated alike: this side uses an empty string and the DTO uses null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class Annotazione : IData
    {
        [XmlElement(Order = 0)]
        public int ID { get; set; }
        [XmlElement(Order = 1)]
        public int IDAtto { get; set; }
        [XmlElement(Order = 2)]
        public DateTime Data { get; set; }
        [XmlElement(Order = 3)]
        public int IDUfficiale { get; set; }
        [XmlElement(Order = 4)]
        public bool Certificabile { get; set; }
        [XmlElement(Order = 5)]
        public string Testo { get; set; }
        [XmlElement(Order = 6)]
        public bool Disattiva { get; set; }
        [XmlElement(Order = 7)]
        public string Formula { get; set; }
        /// <summary>
        /// This property is declared nullable, but the conversion from a non-null DTO always fills
        /// it.
        /// </summary>
        [XmlElement(Order = 8)]
        public AnnotazioneArticolo98? DatiRettificaArticolo98 { get; set; }

        /// <summary>
        /// A Formula of "" is sent as null, so a blank formula and a missing one look the same to
        /// DTO consumers. The correction data goes through its own operator and stays null when it
        /// is null.
        /// </summary>
        public static implicit operator AnnotazioneDTO?(Annotazione? d)
        {
            if (d == null) return null;
            return new AnnotazioneDTO()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                Data = d.Data,
                IDUfficiale = d.IDUfficiale,
                Certificabile = d.Certificabile,
                Testo = d.Testo,
                Disattiva = d.Disattiva,
                Formula = d.Formula == "" ? null : d.Formula,
                DatiRettificaArticolo98 = d.DatiRettificaArticolo98,
            };
        }

        /// <summary>
        /// A null Formula comes back as "", and a missing correction block becomes an empty
        /// AnnotazioneArticolo98, so callers need not null-check either one.
        /// </summary>
        public static implicit operator Annotazione?(AnnotazioneDTO? d)
        {
            if (d == null) return null;
            return new Annotazione()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                Data = d.Data,
                IDUfficiale = d.IDUfficiale,
                Certificabile = d.Certificabile,
                Testo = d.Testo,
                Disattiva = d.Disattiva,
                Formula = d.Formula ?? "",
                DatiRettificaArticolo98 = d.DatiRettificaArticolo98 ?? new AnnotazioneArticolo98(),
            }; ;
        }

    }
}

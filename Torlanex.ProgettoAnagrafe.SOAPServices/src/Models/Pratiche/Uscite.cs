/*
 * Describes one Uscite record of a case in SOAP form, marked as IData, and converts it to and from
 * UsciteDTO by copying its six properties. Its fields match PraticaInCorsoAccertamentoUscitaArgs
 * without that type's two leading flags, yet each type converts only to its own DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Uscite : IData
    {
        /// <summary>
        /// Order 0 to 5 fixes the element sequence. The two dates are non-nullable and are read as
        /// DateTime.MinValue when absent.
        /// </summary>
        [XmlElement(Order = 0)]
        public int IDPratica { get; set; }
        [XmlElement(Order = 1)]
        public int IDUscita { get; set; }
        [XmlElement(Order = 2)]
        public DateTime DataPrevista { get; set; }
        [XmlElement(Order = 3)]
        public DateTime DataEffettiva { get; set; }
        [XmlElement(Order = 4)]
        public int AgenteAccertatore { get; set; }
        [XmlElement(Order = 5)]
        public string? Note { get; set; }

        /// <summary>
        /// A null argument maps to null, so a missing record stays missing on the DTO side.
        /// </summary>
        public static implicit operator UsciteDTO?(Uscite? d)
        {
            if (d == null)
            {
                return null;
            }

            return new UsciteDTO()
            {
                IDPratica = d.IDPratica,
                IDUscita = d.IDUscita,
                DataPrevista = d.DataPrevista,
                DataEffettiva = d.DataEffettiva,
                AgenteAccertatore = d.AgenteAccertatore,
                Note = d.Note
            };
        }

        /// <summary>
        /// A null DTO maps to a default instance. The result needs no null check, but it carries
        /// IDPratica and IDUscita as 0.
        /// </summary>
        public static implicit operator Uscite(UsciteDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            return new Uscite()
            {
                IDPratica = d.IDPratica,
                IDUscita = d.IDUscita,
                DataPrevista = d.DataPrevista,
                DataEffettiva = d.DataEffettiva,
                AgenteAccertatore = d.AgenteAccertatore,
                Note = d.Note
            };
        }
    }
}

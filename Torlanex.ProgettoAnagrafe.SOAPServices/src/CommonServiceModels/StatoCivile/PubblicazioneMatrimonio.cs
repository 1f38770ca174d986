/*
 * Holds ids, flags, date ranges and a day count describing a marriage publication for the SOAP
 * layer, all written as elements of one XML namespace in a fixed order. These are the ids of the
 * two parties and of the act, flags for presented documents and a performed publication with the
 * ids of the acts behind them, publication periods here and in another municipality, a rite id,
 * and a reduction with its decree. Two implicit operators copy every property between this class
 * and PubblicazioneMatrimonioDTO, so either can be passed where the other is expected. Every
 * property is an int, bool, DateTime or string, so the two copies share no mutable state.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class PubblicazioneMatrimonio : IData
    {
        /// <summary>
        /// Order fixes the XML element sequence from 0 to 17; a new property needs its own number,
        /// and changing numbers reorders the serialized elements.
        /// </summary>
        [XmlElement(Order = 0)]
        public int IDSposo { get; set; }
        [XmlElement(Order = 1)]
        public int IDSposa { get; set; }
        [XmlElement(Order = 2)]
        public int IDAtto { get; set; }
        [XmlElement(Order = 3)]
        public bool DocumentiPresentati { get; set; }
        [XmlElement(Order = 4)]
        public bool DocumentiPresentatiDaQuestoAtto { get; set; }
        [XmlElement(Order = 5)]
        public int IDAttoPresentazioneDocumenti { get; set; }
        [XmlElement(Order = 6)]
        public bool EseguitaPubblicazione { get; set; }
        [XmlElement(Order = 7)]
        public bool EseguitaPubblicazioneDaQuestoAtto { get; set; }
        [XmlElement(Order = 8)]
        public int IDAttoEseguitaPubblicazione { get; set; }
        /// <summary>
        /// DateTime is not nullable, so when the element is absent from incoming XML the property
        /// keeps default(DateTime), 0001-01-01, rather than null.
        /// </summary>
        [XmlElement(Order = 9)]
        public DateTime AltroComunePubblicazioneDal { get; set; }
        [XmlElement(Order = 10)]
        public DateTime AltroComunePubblicazioneAl { get; set; }
        [XmlElement(Order = 11)]
        public string? IDRito { get; set; }
        [XmlElement(Order = 12)]
        public int IDComuneCelebrazione { get; set; }
        [XmlElement(Order = 13)]
        public int IDAltroComunePubblicazione { get; set; }
        [XmlElement(Order = 14)]
        public DateTime PubblicazioneDal { get; set; }
        [XmlElement(Order = 15)]
        public DateTime PubblicazioneAl { get; set; }
        /// <summary>
        /// As a plain int, an absent element and an explicit 0 both read as 0.
        /// </summary>
        [XmlElement(Order = 16)]
        public int RiduzioneGiorni { get; set; }
        [XmlElement(Order = 17)]
        public string? RiduzioneDecreto { get; set; }

        /// <summary>
        /// Takes a nullable source and returns null for it; otherwise builds a new DTO with all 18
        /// properties copied by name.
        /// </summary>
        public static implicit operator PubblicazioneMatrimonioDTO(PubblicazioneMatrimonio? d)
        {
            if (d == null) return null;

            return new PubblicazioneMatrimonioDTO()
            {
                IDSposo = d.IDSposo,
                IDSposa = d.IDSposa,
                IDAtto = d.IDAtto,
                DocumentiPresentati = d.DocumentiPresentati,
                DocumentiPresentatiDaQuestoAtto = d.DocumentiPresentatiDaQuestoAtto,
                IDAttoPresentazioneDocumenti = d.IDAttoPresentazioneDocumenti,
                EseguitaPubblicazione = d.EseguitaPubblicazione,
                EseguitaPubblicazioneDaQuestoAtto = d.EseguitaPubblicazioneDaQuestoAtto,
                IDAttoEseguitaPubblicazione = d.IDAttoEseguitaPubblicazione,
                AltroComunePubblicazioneDal = d.AltroComunePubblicazioneDal,
                AltroComunePubblicazioneAl = d.AltroComunePubblicazioneAl,
                IDRito = d.IDRito,
                IDComuneCelebrazione = d.IDComuneCelebrazione,
                IDAltroComunePubblicazione = d.IDAltroComunePubblicazione,
                PubblicazioneDal = d.PubblicazioneDal,
                PubblicazioneAl = d.PubblicazioneAl,
                RiduzioneGiorni = d.RiduzioneGiorni,
                RiduzioneDecreto = d.RiduzioneDecreto
            };
        }

        /// <summary>
        /// Mirror of the operator above; a property added to only one of the two operators is
        /// dropped on one leg of a round trip.
        /// </summary>
        public static implicit operator PubblicazioneMatrimonio(PubblicazioneMatrimonioDTO? d)
        {
            if (d == null) return null;

            return new PubblicazioneMatrimonio()
            {
                IDSposo = d.IDSposo,
                IDSposa = d.IDSposa,
                IDAtto = d.IDAtto,
                DocumentiPresentati = d.DocumentiPresentati,
                DocumentiPresentatiDaQuestoAtto = d.DocumentiPresentatiDaQuestoAtto,
                IDAttoPresentazioneDocumenti = d.IDAttoPresentazioneDocumenti,
                EseguitaPubblicazione = d.EseguitaPubblicazione,
                EseguitaPubblicazioneDaQuestoAtto = d.EseguitaPubblicazioneDaQuestoAtto,
                IDAttoEseguitaPubblicazione = d.IDAttoEseguitaPubblicazione,
                AltroComunePubblicazioneDal = d.AltroComunePubblicazioneDal,
                AltroComunePubblicazioneAl = d.AltroComunePubblicazioneAl,
                IDRito = d.IDRito,
                IDComuneCelebrazione = d.IDComuneCelebrazione,
                IDAltroComunePubblicazione = d.IDAltroComunePubblicazione,
                PubblicazioneDal = d.PubblicazioneDal,
                PubblicazioneAl = d.PubblicazioneAl,
                RiduzioneGiorni = d.RiduzioneGiorni,
                RiduzioneDecreto = d.RiduzioneDecreto
            };
        }
    }
}

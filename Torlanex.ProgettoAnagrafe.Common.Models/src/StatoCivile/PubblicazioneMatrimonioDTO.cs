/*
 * Holds the data of a marriage publication. The spouses and the record are referenced by integer
 * id, and the presentation and publication steps each have flags and a record id. It also covers
 * the rite, the celebration municipality, publication periods here and in another municipality,
 * and any reduction in days with its decree.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class PubblicazioneMatrimonioDTO : BaseDTO
    {
        public int IDSposo { get; set; }

        public int IDSposa { get; set; }

        public int IDAtto { get; set; }

        [Display(Name = "Documenti Presentati")]
        public bool DocumentiPresentati { get; set; }

        /// <summary>
        /// Each step has three parts: the bool outcome, a DaQuestoAtto flag and the id of a related
        /// record.
        /// </summary>
        public bool DocumentiPresentatiDaQuestoAtto { get; set; }

        public int IDAttoPresentazioneDocumenti { get; set; }

        [Display(Name = "Eseguita Pubblicazione")]
        public bool EseguitaPubblicazione { get; set; }

        public bool EseguitaPubblicazioneDaQuestoAtto { get; set; }

        public int IDAttoEseguitaPubblicazione { get; set; }

        /// <summary>
        /// Both date pairs use the labels "Pubblicazione dal" and "Pubblicazione al", so labels
        /// alone do not tell the local period from the other municipality's period.
        /// </summary>
        [Display(Name = "Pubblicazione dal")]
        public DateTime AltroComunePubblicazioneDal { get; set; }

        [Display(Name = "Pubblicazione al")]
        public DateTime AltroComunePubblicazioneAl { get; set; }

        [Display(Name = "Rito Matrimonio")]
        public string IDRito { get; set; }

        [Display(Name = "Comune di Celebrazione")]
        public int IDComuneCelebrazione { get; set; }

        [Display(Name = "Altro Comune di Pubblicazione")]
        public int IDAltroComunePubblicazione { get; set; }

        [Display(Name = "Pubblicazione dal")]
        public DateTime PubblicazioneDal { get; set; }

        [Display(Name = "Pubblicazione al")]
        public DateTime PubblicazioneAl { get; set; }

        [Display(Name = "Riduzione Giorni")]
        public int RiduzioneGiorni { get; set; }

        [Display(Name = "Decreto Riduzione Giorni")]
        public string RiduzioneDecreto { get; set; }
    }
}

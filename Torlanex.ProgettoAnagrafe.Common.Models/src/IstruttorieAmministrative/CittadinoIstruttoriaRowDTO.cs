/*
 * One row for an istruttoria linked to a citizen: dates, number, description, state, reason and
 * detail texts, plus two notification markers, each paired with its own date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class CittadinoIstruttoriaRowDTO : BaseDTO
    {
        public int ID { get; set; }

        [Display(Name = "Data Inizio")]
        public DateTime DataInizio { get; set; }
        public int Nr { get; set; }
        public string Descrizione { get; set; }

        [Display(Name = "Data Fine")]
        public DateTime? DataFine { get; set; }
        public string Note { get; set; }
        public string Stato { get; set; }
        public string Motivo { get; set; }
        public string Dettaglio { get; set; }

        /// <summary>
        /// The notification markers are strings, not bools, and each has a nullable date that can
        /// be absent independently of its marker.
        /// </summary>
        [Display(Name = "Notificato Comune WEB")]
        public string NotificatoComuneWEB { get; set; }

        [Display(Name = "Notificato Comune WEB Data")]
        public DateTime? NotificatoComuneWEBData { get; set; }

        [Display(Name = "Notificato FiLo")]
        public string NotificatoFiLo { get; set; }

        [Display(Name = "Notificato FiLo Data")]
        public DateTime? NotificatoFiLoData { get; set; }


    }
}

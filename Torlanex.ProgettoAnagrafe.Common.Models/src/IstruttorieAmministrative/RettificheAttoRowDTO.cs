/*
 * Row of corrections to an act: ID, number, description, start and end dates, note, state and
 * reason.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class RettificheAttoRowDTO : BaseDTO
    {
        public int ID { get; set; }
        [Display(Name = "Data Inizio")]
        public DateTime DataInizio { get; set; }
        public int Nr { get; set; }
        public string Descrizione { get; set; }
        /// <summary>
        /// DataFine is not nullable, so when unset it holds DateTime.MinValue, not null.
        /// </summary>
        [Display(Name = "Data Fine")]
        public DateTime DataFine { get; set; }
        public string Note { get; set; }
        public string Stato { get; set; }
        public string Motivo { get; set; }
    }
}

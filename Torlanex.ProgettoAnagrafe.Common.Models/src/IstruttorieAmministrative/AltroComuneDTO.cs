/*
 * Carries the data about another comune linked to an istruttoria: its ID, a protocol number and
 * date, reply notes and consulate fields, with Display names used as field labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class AltroComuneDTO:BaseDTO
    {
        public int IDIstruttoria { get; set; }
        [Display(Name = "Comune")]
        public int IDComune { get; set; }
        [Display(Name = "Nr. Protocollo")]
        public string ProtocolloNr { get; set; }
        [Display(Name = "Data")]
        public DateTime ProtocolloData { get; set; }
        [Display(Name = "Eventuali Note di Risposta al Comune Richiedente")]
        public string NoteDaInviare { get; set; }
        /// <summary>
        /// DaConsolato and IDConsolato are independent plain values, and nothing here ties the
        /// consulate ID to the flag being true.
        /// </summary>
        public bool DaConsolato { get; set; }
        public int IDConsolato { get; set; }
    }
}

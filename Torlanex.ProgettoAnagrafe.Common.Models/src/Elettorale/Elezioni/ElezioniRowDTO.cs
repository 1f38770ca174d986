/*
 * Summary row for listing elections: Codice, the name in Elezione, dates and duration, type flags,
 * voting hours, notes and the AmministrativeAltroComune flag.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ElezioniRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        [MaxLength(100)]
        public string Elezione { get; set; }
        public DateTime Data { get; set; }
        public short GGDurata { get; set; }
        public bool Politiche { get; set; }
        public bool Amministrative { get; set; }
        public bool Referendum { get; set; }
        public bool Europee { get; set; }      
        /// <summary>
        /// Every DateTime here is non-nullable, so a missing value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ScrutatoriConvocazioneDataOra { get; set; }
        public DateTime OrarioDal { get; set; }
        public DateTime OrarioAl { get; set; }
        public DateTime UltimoGiornoOrarioDal { get; set; }
        public DateTime UltimoGiornoOrarioAl { get; set; }
        /// <summary>
        /// 2147483647 equals int.MaxValue, so this length check passes any string.
        /// </summary>
        [MaxLength(2147483647)]
        public string Note { get; set; }
        [Display(Name = "Amministrative Altro Comune")]
        public bool AmministrativeAltroComune { get; set; }
    }
}

/*
 * Stato civile row with labels, one-character CodISTAT and CodAPR4 codes, three Dati flags, a LAC
 * string and an int IdANPR.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCiviliAttualeDTO : BaseDTO
    {
        public string LAC { get; set; }

        [MaxLength(3)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(50)]
        public string Maschio { get; set; }

        [MaxLength(50)]
        public string Femmina { get; set; }

        [MaxLength(1)]
        [Display(Name = "Cod. ISTAT")]
        public string CodISTAT { get; set; }

        [MaxLength(1)]
        [Display(Name = "Cod. APR4")]
        public string CodAPR4 { get; set; }

        /// <summary>
        /// The three Dati flags are independent; nothing here stops more than one from being true.
        /// </summary>
        public bool DatiMatrimonio { get; set; }

        public bool DatiVedovanza { get; set; }

        public bool DatiDivorzio { get; set; }

        /// <summary>
        /// Non-nullable int, so an absent value reads as 0.
        /// </summary>
        public int IdANPR { get; set; }
    }
}

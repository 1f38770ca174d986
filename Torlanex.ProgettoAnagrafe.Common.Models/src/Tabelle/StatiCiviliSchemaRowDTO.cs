/*
 * Stato civile row with the StatiCiviliAttualeDTO field set, where IdANPR is also bounded by
 * Range, so 100 fails while any value from 0 to 99 passes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCiviliSchemaRowDTO : BaseDTO
    {
        /// <summary>
        /// The MaxLength limits set the expected widths: 3 for Codice, 50 for the texts, 1 for each
        /// code.
        /// </summary>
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

        public bool DatiMatrimonio { get; set; }

        public bool DatiVedovanza { get; set; }

        public bool DatiDivorzio { get; set; }

        /// <summary>
        /// LAC has no length limit, unlike the other text fields.
        /// </summary>
        public string LAC { get; set; }

        /// <summary>
        /// At most two digits, as Range checks them on an int (MaxLength holds only for strings and arrays).
        /// </summary>
        [Range(0, 99)]
        public int IdANPR { get; set; }
    }
}

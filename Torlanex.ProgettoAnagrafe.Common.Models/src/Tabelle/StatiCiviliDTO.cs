/*
 * Editable stato civile with the fields of StatiCiviliAttualeDTO, but nullable and with an Italian
 * error message on each MaxLength.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCiviliDTO : BaseDTO
    {
        /// <summary>
        /// MaxLength skips null, so every text field here is optional; only non-null values over
        /// the limit fail, for example a 4-character Codice against the limit of 3.
        /// </summary>
        [MaxLength(3, ErrorMessage = "Non puoi inserire piu di 3 caratteri!")]
        public string? Codice { get; set; }

        [MaxLength(50, ErrorMessage = "Non puoi inserire piu di 50 caratteri!")]
        public string? Descrizione { get; set; }

        [MaxLength(50, ErrorMessage = "Non puoi inserire piu di 50 caratteri!")]
        public string? Maschio { get; set; }

        [MaxLength(50, ErrorMessage = "Non puoi inserire piu di 50 caratteri!")]
        public string? Femmina { get; set; }

        [MaxLength(1, ErrorMessage = "Non puoi inserire piu di 1 carattere!")]
        [Display(Name = "Cod. ISTAT")]
        public string? CodISTAT { get; set; }

        [MaxLength(1, ErrorMessage = "Non puoi inserire piu di 1 carattere!")]
        [Display(Name = "Cod. APR4")]
        public string? CodAPR4 { get; set; }

        public bool DatiMatrimonio { get; set; }

        public bool DatiVedovanza { get; set; }

        public bool DatiDivorzio { get; set; }

        public string? LAC { get; set; }

        /// <summary>
        /// Nullable, so unlike the row DTOs an unset IdANPR stays null instead of 0.
        /// </summary>
        public int? IdANPR { get; set; }
    }
}

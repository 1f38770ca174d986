/*
 * Stato civile row naming its fields CodiceISTAT, CodiceAPR4, Matrimonio, Vedovanza and Divorzio,
 * instead of the Cod and Dati names used by the other stato civile DTOs.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCiviliRowDTO : BaseDTO
    {
        [MaxLength(3)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(50)]
        public string Maschio { get; set; }
        
        [MaxLength(50)]
        public string Femmina { get; set; }
        
        /// <summary>
        /// Only these two codes are nullable; their labels still read Cod. ISTAT and Cod. APR4.
        /// </summary>
        [MaxLength(1)]
        [Display(Name = "Cod. ISTAT")]
        public string? CodiceISTAT { get; set; }
        
        [MaxLength(1)]
        [Display(Name = "Cod. APR4")]
        public string? CodiceAPR4 { get; set; }

        public bool Matrimonio { get; set; }

        public bool Vedovanza { get; set; }

        public bool Divorzio { get; set; }
    }
}

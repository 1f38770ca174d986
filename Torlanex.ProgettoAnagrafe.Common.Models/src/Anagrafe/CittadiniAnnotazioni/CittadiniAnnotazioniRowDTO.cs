/*
 * Holds one displayed row of a citizen's annotations, with the act shown as text of up to 18
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni
{
    public class CittadiniAnnotazioniRowDTO : BaseDTO
    {
        public Int32 Codice { get; set; }
        [MaxLength(18)]
        public String Atto { get; set; }
        [Display(Name = "Data Annotazione")]
        public DateTime DataAnnotazione { get; set; }
        /// <summary>
        /// MaxLength(Int32.MaxValue) sets no practical limit on the annotation text.
        /// </summary>
        [MaxLength(Int32.MaxValue)]
        public String Annotazione { get; set; }
        public Boolean Certificabile { get; set; }
    }
}

/*
 * Request pairing an optional Numero with an optional Data; both are nullable, so either can stay
 * unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori 
{
    public class ByVerbaleRequestDTO : BaseDTO
    {
        [Display(Name = "Nr.")]
        public int? Numero { get; set; }
        /// <summary>
        /// The Display label reads "Verbale" even though this member holds a date.
        /// </summary>
        [Display(Name = "Verbale")]
        public DateTime? Data { get; set; }
    }
}

/*
 * Request holding one optional NrTessera; it is nullable, so an unset value stays null instead of
 * defaulting to 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ByTesseraRequestDTO : BaseDTO
    {
        [Display(Name = "Tessera")]
        public int? NrTessera { get; set; }
    }
}

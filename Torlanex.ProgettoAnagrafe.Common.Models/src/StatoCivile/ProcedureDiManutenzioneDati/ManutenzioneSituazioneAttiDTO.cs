/*
 * Single starting-year input. It is int?, so an empty field stays null and the Required attribute
 * can report the missing year.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ProcedureDiManutenzioneDati
{
    public class ManutenzioneSituazioneAttiDTO : BaseDTO
    {

        #region Proprietà
        [Display(Name = "dall' Anno")]
        [Required(ErrorMessage = "L'anno è obbligatorio")]
        public int? AnnoPartenzaVerifica { get; set; }
        #endregion
    }
}

/*
 * Per-section scrutineer counts for one election and section.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class SezioniRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDSezione { get; set; }
        /// <summary>
        /// NrScrutatori is a non-nullable int, so it reads 0 when omitted, as does
        /// NrScrutatoriSpeciali.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio")]
        public int NrScrutatori { get; set; }
        public int NrScrutatoriSpeciali { get; set; }
    }
}

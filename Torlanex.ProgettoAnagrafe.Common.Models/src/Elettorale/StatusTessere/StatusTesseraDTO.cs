/*
 * Edit model for a card status: a required code of at most two characters, a required description
 * with no length limit, and the Valida flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere
{
    public class StatusTesseraDTO : BaseDTO
    {
        [Required(ErrorMessage = "Questo campo è richiesto")]
        [MaxLength(2, ErrorMessage = "Inserire massimo due caratteri")]
        public string Codice { get; set; }

        [Required(ErrorMessage = "Questo campo è richiesto")]
        public string Descrizione { get; set; }

        public bool Valida { get; set; }
    }
}

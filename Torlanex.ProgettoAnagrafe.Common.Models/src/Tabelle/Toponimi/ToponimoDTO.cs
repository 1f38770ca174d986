/*
 * Editable toponimo with an int Codice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi
{
    public class ToponimoDTO : BaseDTO
    {
        public int Codice { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text with the Italian message.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Descrizione { get; set; }
    }
}
